/*
 * Wraps a native render-settings object in a managed proxy and lets managed subclasses override
 * its native virtual methods. Managed calls pass swigCPtr to TD_DbCoreIntegrated_GlobalsPINVOKE
 * and then rethrow any pending native error as a managed exception. Before calling native code,
 * isA, queryX and the four DWG/DXF field methods use reflection to see whether the runtime type
 * overrides them, and choose between two native entry points. In the other direction,
 * SwigDirectorConnect registers one delegate per overridden virtual. Native code calls back
 * through SwigDirectorMethod adapters that wrap raw pointers as proxies. Dispose frees the native
 * object once, under a lock, and only when this proxy owns it.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
public class OdDbRapidRTRenderSettings : OdDbRenderSettings {
  /// <summary>
  /// Native address of this object as this class sees it. Dispose sets it to IntPtr.Zero; after
  /// that getCPtr hands out a Zero handle and native calls through this proxy receive a null
  /// pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// There is one field per callback slot, with the same index N as swigMethodTypesN and
  /// SwigDelegateOdDbRapidRTRenderSettings_N. Keeping the delegates in instance fields keeps them
  /// reachable for the garbage collector while this proxy lives, which matters because the native
  /// side holds only function pointers made from them. A field stays null when the runtime type
  /// doesn't override the matching method.
  /// </summary>
  private SwigDelegateOdDbRapidRTRenderSettings_0 swigDelegate0;
  private SwigDelegateOdDbRapidRTRenderSettings_1 swigDelegate1;
  private SwigDelegateOdDbRapidRTRenderSettings_2 swigDelegate2;
  private SwigDelegateOdDbRapidRTRenderSettings_3 swigDelegate3;
  private SwigDelegateOdDbRapidRTRenderSettings_4 swigDelegate4;
  private SwigDelegateOdDbRapidRTRenderSettings_5 swigDelegate5;
  private SwigDelegateOdDbRapidRTRenderSettings_6 swigDelegate6;
  private SwigDelegateOdDbRapidRTRenderSettings_7 swigDelegate7;
  private SwigDelegateOdDbRapidRTRenderSettings_8 swigDelegate8;
  private SwigDelegateOdDbRapidRTRenderSettings_9 swigDelegate9;
  private SwigDelegateOdDbRapidRTRenderSettings_10 swigDelegate10;
  private SwigDelegateOdDbRapidRTRenderSettings_11 swigDelegate11;
  private SwigDelegateOdDbRapidRTRenderSettings_12 swigDelegate12;
  private SwigDelegateOdDbRapidRTRenderSettings_13 swigDelegate13;
  private SwigDelegateOdDbRapidRTRenderSettings_14 swigDelegate14;
  private SwigDelegateOdDbRapidRTRenderSettings_15 swigDelegate15;
  private SwigDelegateOdDbRapidRTRenderSettings_16 swigDelegate16;
  private SwigDelegateOdDbRapidRTRenderSettings_17 swigDelegate17;
  private SwigDelegateOdDbRapidRTRenderSettings_18 swigDelegate18;
  private SwigDelegateOdDbRapidRTRenderSettings_19 swigDelegate19;
  private SwigDelegateOdDbRapidRTRenderSettings_20 swigDelegate20;
  private SwigDelegateOdDbRapidRTRenderSettings_21 swigDelegate21;
  private SwigDelegateOdDbRapidRTRenderSettings_22 swigDelegate22;
  private SwigDelegateOdDbRapidRTRenderSettings_23 swigDelegate23;
  private SwigDelegateOdDbRapidRTRenderSettings_24 swigDelegate24;
  private SwigDelegateOdDbRapidRTRenderSettings_25 swigDelegate25;
  private SwigDelegateOdDbRapidRTRenderSettings_26 swigDelegate26;
  private SwigDelegateOdDbRapidRTRenderSettings_27 swigDelegate27;
  private SwigDelegateOdDbRapidRTRenderSettings_28 swigDelegate28;
  private SwigDelegateOdDbRapidRTRenderSettings_29 swigDelegate29;
  private SwigDelegateOdDbRapidRTRenderSettings_30 swigDelegate30;
  private SwigDelegateOdDbRapidRTRenderSettings_31 swigDelegate31;
  private SwigDelegateOdDbRapidRTRenderSettings_32 swigDelegate32;
  private SwigDelegateOdDbRapidRTRenderSettings_33 swigDelegate33;
  private SwigDelegateOdDbRapidRTRenderSettings_34 swigDelegate34;
  private SwigDelegateOdDbRapidRTRenderSettings_35 swigDelegate35;
  private SwigDelegateOdDbRapidRTRenderSettings_36 swigDelegate36;
  private SwigDelegateOdDbRapidRTRenderSettings_37 swigDelegate37;
  private SwigDelegateOdDbRapidRTRenderSettings_38 swigDelegate38;
  private SwigDelegateOdDbRapidRTRenderSettings_39 swigDelegate39;
  private SwigDelegateOdDbRapidRTRenderSettings_40 swigDelegate40;
  private SwigDelegateOdDbRapidRTRenderSettings_41 swigDelegate41;
  private SwigDelegateOdDbRapidRTRenderSettings_42 swigDelegate42;
  private SwigDelegateOdDbRapidRTRenderSettings_43 swigDelegate43;
  private SwigDelegateOdDbRapidRTRenderSettings_44 swigDelegate44;
  private SwigDelegateOdDbRapidRTRenderSettings_45 swigDelegate45;
  private SwigDelegateOdDbRapidRTRenderSettings_46 swigDelegate46;
  private SwigDelegateOdDbRapidRTRenderSettings_47 swigDelegate47;
  private SwigDelegateOdDbRapidRTRenderSettings_48 swigDelegate48;
  private SwigDelegateOdDbRapidRTRenderSettings_49 swigDelegate49;
  private SwigDelegateOdDbRapidRTRenderSettings_50 swigDelegate50;
  private SwigDelegateOdDbRapidRTRenderSettings_51 swigDelegate51;
  private SwigDelegateOdDbRapidRTRenderSettings_52 swigDelegate52;
  private SwigDelegateOdDbRapidRTRenderSettings_53 swigDelegate53;
  private SwigDelegateOdDbRapidRTRenderSettings_54 swigDelegate54;
  private SwigDelegateOdDbRapidRTRenderSettings_55 swigDelegate55;
  private SwigDelegateOdDbRapidRTRenderSettings_56 swigDelegate56;
  private SwigDelegateOdDbRapidRTRenderSettings_57 swigDelegate57;
  private SwigDelegateOdDbRapidRTRenderSettings_58 swigDelegate58;
  private SwigDelegateOdDbRapidRTRenderSettings_59 swigDelegate59;
  private SwigDelegateOdDbRapidRTRenderSettings_60 swigDelegate60;

  /// <summary>
  /// Wraps an existing native pointer together with an ownership flag. The base receives the
  /// pointer converted by OdDbRapidRTRenderSettings_SWIGUpcast, because the base-class view of the
  /// native object can sit at another address. This class keeps the unconverted cPtr for its own
  /// calls. cMemoryOwn goes to the base constructor, and Dispose later reads the inherited
  /// swigCMemOwn flag.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbRapidRTRenderSettings(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper can't be collected and finalized
    // while a P/Invoke call using swigCPtr is still running.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it accepts null: a null proxy becomes a HandleRef holding IntPtr.Zero. This is
  /// how an optional object argument, such as the settings passed to IsEqual, reaches native code
  /// as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbRapidRTRenderSettings obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();
  /// <summary>
  /// Locks on the instance so that two threads disposing at once can't both see a non-zero handle
  /// and delete the native object twice. A second Dispose finds the handle already Zero, skips the
  /// native delete and still forwards to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before delete_OdDbRapidRTRenderSettings runs, so even if
        // the delete call throws, no later Dispose tries a second delete. A proxy built with
        // cMemoryOwn false skips the delete and only drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbRapidRTRenderSettings(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so later calls through this
        // proxy pass a null pointer instead of an address that may have been freed.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // base.Dispose runs inside the same lock, after this level has finished with its own handle,
      // and runs on every Dispose call, including repeated ones.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj's object to this type. The result is wrapped with the flag
  /// pair (true, true), the same pair createObject uses, while desc and isA use (false, true).
  /// </summary>
  public static OdDbRapidRTRenderSettings cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject retObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbRapidRTRenderSettings>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // A native-side error recorded during the call is raised here as a managed exception. In that
    // case retObj is discarded and the caller gets the exception instead of a value. The same
    // check follows the native calls throughout this class.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbRapidRTRenderSettings)retObj;
  }

  /// <summary>
  /// Returns the class descriptor of the native type without needing an instance, so it can be
  /// called before any object of this type exists.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass retObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// The reflection check uses the empty type array swigMethodTypes1. For a plain
  /// OdDbRapidRTRenderSettings, GetMethod finds this method, whose declaring type is not a subclass
  /// of itself, so the ordinary native isA runs. When a managed subclass overrides isA and calls
  /// base.isA(), the SwigExplicit entry point is taken instead. That entry point calls the native
  /// class's own implementation rather than dispatching virtually back into the override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_isASwigExplicitOdDbRapidRTRenderSettings(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch rule as isA, matched against swigMethodTypes0, which holds the single
  /// type OdRxClass. The reflection lookup runs on each call; nothing here caches its result.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_queryXSwigExplicitOdDbRapidRTRenderSettings(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is passed as its int value, and the native status comes back as an int cast to
  /// OdResult. No range check happens here, so an int cast to
  /// OdDbRapidRTRenderSettings_RenderTarget outside the defined members reaches native code
  /// unchanged.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setRenderTarget(OdDbRapidRTRenderSettings_RenderTarget target) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_setRenderTarget(swigCPtr, (int)target);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The native int is cast without a check, so a native value with no matching member still comes
  /// back as an enum value holding that number.
  /// </summary>
  public OdDbRapidRTRenderSettings_RenderTarget renderTarget() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_renderTarget(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbRapidRTRenderSettings_RenderTarget)ret;
  }

  /// <summary>
  /// The level goes to native code as given. The managed side doesn't validate it, so whether 0 or
  /// a negative level is accepted shows only in the returned OdResult.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setRenderLevel(int level) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_setRenderLevel(swigCPtr, level);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Pairs with setRenderLevel. Both cross to native code, so this proxy keeps no cached copy of
  /// the level.
  /// </summary>
  public int renderLevel() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_renderLevel(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as setRenderLevel: the int is handed over unchanged and the result
  /// code reports acceptance. This proxy keeps no copy, so renderTime always asks the native
  /// object.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setRenderTime(int time) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_setRenderTime(swigCPtr, time);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public int renderTime() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_renderTime(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdGiLightingMode_ comes from the kernel assembly and is converted to int for the call;
  /// lightingModel converts the native int back the same way, without checking it.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setLightingModel(QUALENIX.Kernel.TD_RootIntegrated.OdGiLightingMode_ mode) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_setLightingModel(swigCPtr, (int)mode);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGiLightingMode_ lightingModel() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_lightingModel(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdGiLightingMode_)ret;
  }

  /// <summary>
  /// Converts the kernel OdGiFilterType_ to int; filterType reverses the conversion, and neither
  /// direction checks that the value names a defined member.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setFilterType(QUALENIX.Kernel.TD_RootIntegrated.OdGiFilterType_ type) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_setFilterType(swigCPtr, (int)type);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGiFilterType_ filterType() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_filterType(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdGiFilterType_)ret;
  }

  /// <summary>
  /// The float travels unchanged. NaN, zero or negative widths are not filtered here, so how they
  /// are handled depends on the native setter and shows in its OdResult.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setFilterWidth(float width) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_setFilterWidth(swigCPtr, width);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Reads the width alone; filterDimensions returns width and height together in one native call.
  /// </summary>
  public float filterWidth() {
    float ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_filterWidth(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of setFilterWidth for the vertical size. Setting both sizes through
  /// setFilterDimensions takes one native call and returns one status instead of two.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setFilterHeight(float height) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_setFilterHeight(swigCPtr, height);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public float filterHeight() {
    float ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_filterHeight(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Width comes first and height second, the same order in which filterDimensions writes its out
  /// parameters.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setFilterDimensions(float width, float height) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_setFilterDimensions(swigCPtr, width, height);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Both values come back through out parameters from a single native call. If a pending native
  /// error is found afterwards, the method exits through the exception instead of returning
  /// normally.
  /// </summary>
  public void filterDimensions(out float width, out float height) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_filterDimensions(swigCPtr, out width, out height);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this object's fields from a DWG filer. The check against swigMethodTypes21, which holds
  /// OdDbDwgFiler, chooses the entry point. A managed subclass that overrides dwgInFields and calls
  /// base.dwgInFields lands on the explicit native implementation; otherwise the regular entry
  /// point is used. The native status int is cast to OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_dwgInFieldsSwigExplicitOdDbRapidRTRenderSettings(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Writing counterpart of dwgInFields, checked with swigMethodTypes22. It returns nothing, so
  /// only the pending-error check can report a failure to the caller.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_dwgOutFieldsSwigExplicitOdDbRapidRTRenderSettings(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF reading with the same two-way dispatch, matched on swigMethodTypes23. Arrays 23 and 24
  /// hold the same single OdDbDxfFiler type; they find different methods only because of the method
  /// name passed with them.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_dxfInFieldsSwigExplicitOdDbRapidRTRenderSettings(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// DXF writing, matched on swigMethodTypes24. As with dwgOutFields, no result code comes back.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_dxfOutFieldsSwigExplicitOdDbRapidRTRenderSettings(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Compares this object against another settings object in native code. IsEqual has no slot in
  /// SwigDirectorConnect, so a managed override of it is seen by managed callers only.
  /// </summary>
  public virtual bool IsEqual(OdDbRapidRTRenderSettings settings) {
    // A null settings argument becomes IntPtr.Zero through getCPtr; the result in that case is
    // decided by the native side.
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_IsEqual(swigCPtr, OdDbRapidRTRenderSettings.getCPtr(settings));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills drawable traits. It always calls the regular native entry point with no reflection
  /// check, unlike isA or the filer methods.
  /// </summary>
  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a proxy and returns the class name the native side reports for
  /// it. Being protected and static, it can be called by subclasses without an instance.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it with the (true, true) flag pair, the same pair cast
  /// uses. If a pending native error is found after creation, the caller gets an exception, not the
  /// wrapped object.
  /// </summary>
  public static OdDbRapidRTRenderSettings createObject() {
    OdDbRapidRTRenderSettings retObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbRapidRTRenderSettings>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbRapidRTRenderSettings)retObj;
  }

  /// <summary>
  /// Builds delegates only for the virtuals the runtime type overrides, then registers all
  /// sixty-one slots with the native object in one call. Slots the type doesn't override are passed
  /// as null. Delegate N is bound to a SwigDirectorMethod adapter and checked with
  /// swigMethodTypesN, so the index, the array and the delegate type must stay in step when a slot
  /// is added.
  /// </summary>
  private void SwigDirectorConnect() {
    // For a plain OdDbRapidRTRenderSettings, a method declared by this class or by one of its
    // bases is not a subclass of it, so this check comes out false.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbRapidRTRenderSettings_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbRapidRTRenderSettings_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbRapidRTRenderSettings_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbRapidRTRenderSettings_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbRapidRTRenderSettings_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbRapidRTRenderSettings_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbRapidRTRenderSettings_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbRapidRTRenderSettings_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbRapidRTRenderSettings_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbRapidRTRenderSettings_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbRapidRTRenderSettings_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbRapidRTRenderSettings_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbRapidRTRenderSettings_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbRapidRTRenderSettings_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbRapidRTRenderSettings_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith checks use arrays 15, 16 and 17, with three, two and one parameter
    // types. An override of one overload therefore connects only its own delegate.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbRapidRTRenderSettings_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbRapidRTRenderSettings_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbRapidRTRenderSettings_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbRapidRTRenderSettings_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbRapidRTRenderSettings_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbRapidRTRenderSettings_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbRapidRTRenderSettings_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbRapidRTRenderSettings_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbRapidRTRenderSettings_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbRapidRTRenderSettings_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbRapidRTRenderSettings_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbRapidRTRenderSettings_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbRapidRTRenderSettings_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbRapidRTRenderSettings_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbRapidRTRenderSettings_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbRapidRTRenderSettings_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbRapidRTRenderSettings_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbRapidRTRenderSettings_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbRapidRTRenderSettings_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbRapidRTRenderSettings_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbRapidRTRenderSettings_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbRapidRTRenderSettings_36(SwigDirectorMethodcopied);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbRapidRTRenderSettings_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbRapidRTRenderSettings_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbRapidRTRenderSettings_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbRapidRTRenderSettings_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbRapidRTRenderSettings_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbRapidRTRenderSettings_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbRapidRTRenderSettings_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbRapidRTRenderSettings_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbRapidRTRenderSettings_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbRapidRTRenderSettings_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbRapidRTRenderSettings_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbRapidRTRenderSettings_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbRapidRTRenderSettings_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion gets two slots: 50 matches the overload with a by-reference
    // MaintReleaseVer, and 51 matches the filer-only overload.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbRapidRTRenderSettings_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbRapidRTRenderSettings_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbRapidRTRenderSettings_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbRapidRTRenderSettings_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbRapidRTRenderSettings_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbRapidRTRenderSettings_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbRapidRTRenderSettings_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbRapidRTRenderSettings_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbRapidRTRenderSettings_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbRapidRTRenderSettings_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbRapidRTRenderSettings_60(SwigDirectorMethodsubGetClassID);
    // The delegate fields are read here, after the checks above. Non-null delegates are marshaled
    // as function pointers and null ones as null pointers.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRapidRTRenderSettings_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  /// <summary>
  /// Returns true only when the runtime type declares its own version of the method, with exactly
  /// these parameter types, in a class derived from OdDbRapidRTRenderSettings.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Public and NonPublic together with Instance find protected and internal overrides as well as
    // public ones, and leave static methods out. A null binder with the exact type array selects
    // one overload. For an overridden virtual, the MethodInfo found belongs to the most-derived
    // class that overrides it.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For example, a class MySettings : OdDbRapidRTRenderSettings that overrides isA gives
    // DeclaringType MySettings, and IsSubclassOf returns true. Without the override, DeclaringType
    // is OdDbRapidRTRenderSettings, and IsSubclassOf returns false when a type is compared with
    // itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbRapidRTRenderSettings));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Adapter called from native code. The incoming pointer becomes an OdRxClass proxy with flags
  /// (false, false), the virtual queryX runs and reaches a managed override when there is one, and
  /// the returned object's raw handle goes back. There is no catch, so an exception from the
  /// override isn't converted into a native error here.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Delegate 1 is created only when a subclass overrides isA, so the virtual call here reaches
  /// that override, and the descriptor it returns is reduced to its handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void adapters like this one wrap the call in try/catch. OdEdEmptyInput, OdEdOtherInput and
  /// OdError go to throw_native_OdError, and any other exception goes to
  /// throw_native_exception_string. The specific types come first because C# uses the first catch
  /// clause that matches.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      // Exception.ToString includes the exception type, message and stack trace, so that text is
      // what reaches the native side for exceptions that are not OdError types.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's enum result is returned as its int value. There is no catch, so an exception
  /// from the override leaves this adapter as it is.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Adapters that must return a value and still translate exceptions run their body as a lambda
  /// invoked on the spot. Each catch reports the error to native code and then rethrows, because a
  /// catch clause in a value-returning lambda must either return or throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new global::System.Func<global::System.IntPtr>(() => {
      // The OdDbStub proxy returned by id() is reduced to its raw handle for the native caller.
      try { return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle; } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) { TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException); throw eedEmptyInputException; } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) { TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException); throw edOtherInputException; } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) { TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException); throw odErrorException; } 
      catch (global::System.Exception e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; } 
    }).Invoke();
  }

  /// <summary>
  /// The cache-node pointer is wrapped as an OdGsCache proxy before the call. Errors are translated
  /// in the same way as in the copyFrom adapter.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped with flags (false, false), and the uint flags from the
  /// override are passed back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds the OdDbObjectId with true as its second argument, unlike the false used by the
  /// addPersistentReactor, objectClosed and subSwapIdWith adapters; removeField__SWIG_0 also passes
  /// true.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming int mode becomes OdDb_OpenMode for the override, and the override's result enum
  /// is returned as an int. Neither conversion checks its range.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erasing is forwarded as a bool and the result enum is returned as an int. There is no
  /// exception translation in this adapter.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// The new object pointer is wrapped as an OdDbObject proxy before the hand-over override runs.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Three-argument overload, matched by swigMethodTypes15. The id is rebuilt from the pointer as
  /// an OdDbObjectId, and both flags pass through unchanged.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A Zero pAuditInfo reaches the override as null rather than as a proxy around a null pointer,
  /// so an override can receive null here.
  /// </summary>
  private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's status as an int. Unlike the dxfOut adapter below, it has no catch.
  /// </summary>
  private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// When native code calls dwgInFields on a connected object, this adapter reaches the managed
  /// override. If that override calls base.dwgInFields, the reflection check there picks the
  /// explicit native entry point, which ends the chain in the native class's own reader instead of
  /// coming back here.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DXF reading adapter. The int result comes straight from the override's OdResult, with no
  /// exception translation.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The R12 variant has its own slot 25 and type array, separate from dxfInFields, so each can be
  /// overridden without the other.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameterless, checked with the empty array swigMethodTypes27; the result enum is returned as
  /// an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName arrives as a UTF-16 string because of the LPWStr marshaling on the delegate. The
  /// OdResBuf the override returns is reduced to its handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// The result-buffer pointer is wrapped as an OdResBuf proxy, and errors are translated as in the
  /// other void adapters.
  /// </summary>
  private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two pointers become proxies, an OdDbDwgFiler and an OdRxClass, in the order given by
  /// swigMethodTypes30.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reactor id is built from the pointer with false as the OdDbObjectId's second argument.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The sub-object pointer is wrapped as an OdDbObject before recvPropagateModify runs.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments, so the try/catch only translates exceptions thrown by the override itself.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override takes idMap by ref, so it may replace the mapping object. The native value
  /// arrives packed together with an update handle and is unpacked before the call.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
    global::System.IntPtr idMap_ptr;
    global::System.IntPtr idMap_update;
    // director_UnpackData splits the packed idMap into the current mapping pointer and the handle
    // used to write a replacement back.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_ptr, out idMap_update);
    // This proxy is made with flags (false, true), not the (false, false) the other arguments in
    // this class use.
    OdDbIdMapping idMap_proxy = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMap_ptr, false, true);
    try {
      // idMap_proxy is passed by ref, matching the MakeByRefType entry in swigMethodTypes35.
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_proxy);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // The finally block runs whether the override returns or throws, so the write-back and the
      // free below happen on both paths.
      global::System.IntPtr idMap_ptr2 = OdDbIdMapping.getCPtr(idMap_proxy).Handle;
      // For example, an override that leaves idMap untouched returns the same pointer, so no
      // update call is made. An override that assigns a different mapping yields a new pointer,
      // which is passed to the update function so the native caller sees the replacement.
      if (idMap_ptr != idMap_ptr2) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_update, idMap_ptr2);
      // The packed data is released on each call, after the write-back.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both the source and the new object are wrapped as OdDbObject proxies, in the order
  /// swigMethodTypes36 lists them.
  /// </summary>
  private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Overload with the erasing flag, slot 37; the one-argument overload below uses slot 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A notification with one object argument. Like the other reactor-style adapters that follow, it
  /// wraps the pointer with flags (false, false) and translates errors.
  /// </summary>
  private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives an object id rather than an object pointer, so the argument is built as an
  /// OdDbObjectId, again with false as its second argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The source pointer is wrapped as a plain OdRxObject, matching swigMethodTypes49, so an
  /// override receives it under the base type.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bound to slot 50. Its type array ends with a by-reference MaintReleaseVer, which lets
  /// reflection find the override that uses out.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// The filer-only overload, slot 51. The enum result is returned as an int with no exception
  /// translation.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The version int is cast to DwgVersion and the id is rebuilt from the pointer. The handle of
  /// the object the override returns goes back to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the overload above, with a leading save-format int cast to OdDb_SaveType.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Two ints become OdDb_SaveType and DwgVersion, and a Zero audit-info pointer becomes null, as
  /// in the audit adapter.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the drawable the override reports, with no exception translation.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Uses the lambda form so that errors are translated while still returning a value. fieldName
  /// arrives as LPWStr, and the resulting OdDbObjectId is reduced to its handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
    return new global::System.Func<global::System.IntPtr>(() => {
      try { return OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle; } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) { TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException); throw eedEmptyInputException; } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) { TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException); throw edOtherInputException; } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) { TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException); throw odErrorException; } 
      catch (global::System.Exception e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; } 
    }).Invoke();
  }

  /// <summary>
  /// The by-id overload returns a status int and has no catch, while the by-name overload below
  /// translates exceptions.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// The by-name overload returns the removed field's id as a handle, using the same lambda and
  /// rethrow form as setField.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    return new global::System.Func<global::System.IntPtr>(() => {
      try { return OdDbObjectId.getCPtr(removeField(fieldName)).Handle; } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eedEmptyInputException) { TD_DbCoreIntegrated_Globals.throw_native_OdError(eedEmptyInputException); throw eedEmptyInputException; } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edOtherInputException) { TD_DbCoreIntegrated_Globals.throw_native_OdError(edOtherInputException); throw edOtherInputException; } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odErrorException) { TD_DbCoreIntegrated_Globals.throw_native_OdError(odErrorException); throw odErrorException; } 
      catch (global::System.Exception e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; } 
    }).Invoke();
  }

  /// <summary>
  /// The class pointer is wrapped as an OdRxClass proxy, and the OdRxClass the override returns is
  /// reduced to its handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The class-id pointer reaches the override as a raw IntPtr, which is why swigMethodTypes60
  /// lists IntPtr.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod uses to find one exact overload, where
  /// array N belongs to slot N. They are static, so they are built once per type and shared by all
  /// instances.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Empty arrays like this one select parameterless overloads. swigMethodTypes1 is also the array
  /// isA passes to its own check.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdDb_OpenMode) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Arrays 15, 16 and 17 differ only in length, with three, two and one parameter. That is enough
  /// for GetMethod to tell the subSwapIdWith overloads apart.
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
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] {  };
  /// <summary>
  /// MakeByRefType is needed for ref parameters. Without it, GetMethod would look for an overload
  /// taking OdDbIdMapping by value and would not find the ref one.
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
  /// Reflection represents out parameters as by-reference types too, so the MaintReleaseVer out
  /// parameter uses MakeByRefType just as a ref parameter would.
  /// </summary>
  private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// Arrays 52 and 53 both end in a by-reference bool for decomposeForSave's out flag; 53 adds a
  /// leading OdDb_SaveType.
  /// </summary>
  private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(string), typeof(OdDbField) };
  private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(global::System.IntPtr) };

  /// <summary>
  /// Callback signatures as native code sees them: object arguments and results are IntPtr, enums
  /// are int, and strings are marshaled as LPWStr. Delegate N pairs with swigDelegateN and
  /// swigMethodTypesN.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbRapidRTRenderSettings_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDbRapidRTRenderSettings_1();
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDbRapidRTRenderSettings_3();
  public delegate bool SwigDelegateOdDbRapidRTRenderSettings_4();
  public delegate global::System.IntPtr SwigDelegateOdDbRapidRTRenderSettings_5();
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_6(global::System.IntPtr pNode);
  public delegate global::System.IntPtr SwigDelegateOdDbRapidRTRenderSettings_7();
  public delegate uint SwigDelegateOdDbRapidRTRenderSettings_8(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdDbRapidRTRenderSettings_9();
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_10(global::System.IntPtr ownerId);
  public delegate int SwigDelegateOdDbRapidRTRenderSettings_11(int mode);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_12();
  public delegate int SwigDelegateOdDbRapidRTRenderSettings_13(bool erasing);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_14(global::System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_16(global::System.IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_17(global::System.IntPtr otherId);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_18(global::System.IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbRapidRTRenderSettings_19(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_20(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbRapidRTRenderSettings_21(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_22(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbRapidRTRenderSettings_23(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_24(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbRapidRTRenderSettings_25(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_26(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbRapidRTRenderSettings_27();
  /// <summary>
  /// LPWStr makes the marshaler pass regappName as a pointer to a null-terminated UTF-16 string.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbRapidRTRenderSettings_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_29(global::System.IntPtr pRb);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_31(global::System.IntPtr objId);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_32(global::System.IntPtr objId);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_33(global::System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_34();
  /// <summary>
  /// idMap is a plain IntPtr at this level. Its packing with an update handle is unpacked inside
  /// SwigDirectorMethodappendToOwner.
  /// </summary>
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_37(global::System.IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_38(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_39(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_40(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_41(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_43(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_44(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_45(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_46(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_47(global::System.IntPtr objectId);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_48(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_49(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDbRapidRTRenderSettings_50(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbRapidRTRenderSettings_51(global::System.IntPtr pFiler);
  public delegate global::System.IntPtr SwigDelegateOdDbRapidRTRenderSettings_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
  public delegate global::System.IntPtr SwigDelegateOdDbRapidRTRenderSettings_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbRapidRTRenderSettings_54(int format, int version, global::System.IntPtr pAuditInfo);
  public delegate global::System.IntPtr SwigDelegateOdDbRapidRTRenderSettings_55();
  public delegate global::System.IntPtr SwigDelegateOdDbRapidRTRenderSettings_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
  public delegate int SwigDelegateOdDbRapidRTRenderSettings_57(global::System.IntPtr fieldId);
  public delegate global::System.IntPtr SwigDelegateOdDbRapidRTRenderSettings_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate global::System.IntPtr SwigDelegateOdDbRapidRTRenderSettings_59(global::System.IntPtr pClass);
  /// <summary>
  /// Last slot, index 60. Adding a callback takes a new field, type array, delegate type, check in
  /// SwigDirectorConnect and argument to director_connect, all with the same index.
  /// </summary>
  public delegate int SwigDelegateOdDbRapidRTRenderSettings_60(global::System.IntPtr pClsid);
}
}
