/*
 * Wraps one native drawing-database object in a managed class and lets managed subclasses replace
 * its virtual methods. Calls made from managed code go through the public methods. Each one picks
 * one of two native entry points, based on whether the runtime type overrides that method, and
 * then turns any pending native error into a managed exception. Calls made from native code arrive
 * through per-method delegates registered in SwigDirectorConnect. Each private SwigDirectorMethod
 * handler wraps the raw pointers, calls the virtual member and hands any exception back to the
 * native side. Three parallel sets share one index, so position 61 in swigMethodTypes, the
 * swigDelegate fields and the delegate types always means setBlock(OdDbObjectId).
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using QUALENIX.Kernel.TD_RootIntegrated;
/// <summary>
/// Derives from OdDbObject, so inherited members work on the base's upcast handle. Every native
/// call written in this class passes swigCPtr, the pointer typed for this class, and never the base
/// handle.
/// </summary>
public class OdDbBlockRepresentationData : OdDbObject {
  /// <summary>
  /// Holds the native pointer exactly as the constructor received it. Dispose sets it to
  /// IntPtr.Zero, and from then on getCPtr returns a zero handle for this object.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each swigDelegate field keeps its delegate reachable for as long as this wrapper lives. Native
  /// code holds only a function pointer, and the garbage collector would reclaim a delegate that no
  /// managed field refers to. A field stays null when the runtime type does not override the
  /// matching method.
  /// </summary>
  private SwigDelegateOdDbBlockRepresentationData_0 swigDelegate0;
  private SwigDelegateOdDbBlockRepresentationData_1 swigDelegate1;
  private SwigDelegateOdDbBlockRepresentationData_2 swigDelegate2;
  private SwigDelegateOdDbBlockRepresentationData_3 swigDelegate3;
  private SwigDelegateOdDbBlockRepresentationData_4 swigDelegate4;
  private SwigDelegateOdDbBlockRepresentationData_5 swigDelegate5;
  private SwigDelegateOdDbBlockRepresentationData_6 swigDelegate6;
  private SwigDelegateOdDbBlockRepresentationData_7 swigDelegate7;
  private SwigDelegateOdDbBlockRepresentationData_8 swigDelegate8;
  private SwigDelegateOdDbBlockRepresentationData_9 swigDelegate9;
  private SwigDelegateOdDbBlockRepresentationData_10 swigDelegate10;
  private SwigDelegateOdDbBlockRepresentationData_11 swigDelegate11;
  private SwigDelegateOdDbBlockRepresentationData_12 swigDelegate12;
  private SwigDelegateOdDbBlockRepresentationData_13 swigDelegate13;
  private SwigDelegateOdDbBlockRepresentationData_14 swigDelegate14;
  private SwigDelegateOdDbBlockRepresentationData_15 swigDelegate15;
  private SwigDelegateOdDbBlockRepresentationData_16 swigDelegate16;
  private SwigDelegateOdDbBlockRepresentationData_17 swigDelegate17;
  private SwigDelegateOdDbBlockRepresentationData_18 swigDelegate18;
  private SwigDelegateOdDbBlockRepresentationData_19 swigDelegate19;
  private SwigDelegateOdDbBlockRepresentationData_20 swigDelegate20;
  private SwigDelegateOdDbBlockRepresentationData_21 swigDelegate21;
  private SwigDelegateOdDbBlockRepresentationData_22 swigDelegate22;
  private SwigDelegateOdDbBlockRepresentationData_23 swigDelegate23;
  private SwigDelegateOdDbBlockRepresentationData_24 swigDelegate24;
  private SwigDelegateOdDbBlockRepresentationData_25 swigDelegate25;
  private SwigDelegateOdDbBlockRepresentationData_26 swigDelegate26;
  private SwigDelegateOdDbBlockRepresentationData_27 swigDelegate27;
  private SwigDelegateOdDbBlockRepresentationData_28 swigDelegate28;
  private SwigDelegateOdDbBlockRepresentationData_29 swigDelegate29;
  private SwigDelegateOdDbBlockRepresentationData_30 swigDelegate30;
  private SwigDelegateOdDbBlockRepresentationData_31 swigDelegate31;
  private SwigDelegateOdDbBlockRepresentationData_32 swigDelegate32;
  private SwigDelegateOdDbBlockRepresentationData_33 swigDelegate33;
  private SwigDelegateOdDbBlockRepresentationData_34 swigDelegate34;
  private SwigDelegateOdDbBlockRepresentationData_35 swigDelegate35;
  private SwigDelegateOdDbBlockRepresentationData_36 swigDelegate36;
  private SwigDelegateOdDbBlockRepresentationData_37 swigDelegate37;
  private SwigDelegateOdDbBlockRepresentationData_38 swigDelegate38;
  private SwigDelegateOdDbBlockRepresentationData_39 swigDelegate39;
  private SwigDelegateOdDbBlockRepresentationData_40 swigDelegate40;
  private SwigDelegateOdDbBlockRepresentationData_41 swigDelegate41;
  private SwigDelegateOdDbBlockRepresentationData_42 swigDelegate42;
  private SwigDelegateOdDbBlockRepresentationData_43 swigDelegate43;
  private SwigDelegateOdDbBlockRepresentationData_44 swigDelegate44;
  private SwigDelegateOdDbBlockRepresentationData_45 swigDelegate45;
  private SwigDelegateOdDbBlockRepresentationData_46 swigDelegate46;
  private SwigDelegateOdDbBlockRepresentationData_47 swigDelegate47;
  private SwigDelegateOdDbBlockRepresentationData_48 swigDelegate48;
  private SwigDelegateOdDbBlockRepresentationData_49 swigDelegate49;
  private SwigDelegateOdDbBlockRepresentationData_50 swigDelegate50;
  private SwigDelegateOdDbBlockRepresentationData_51 swigDelegate51;
  private SwigDelegateOdDbBlockRepresentationData_52 swigDelegate52;
  private SwigDelegateOdDbBlockRepresentationData_53 swigDelegate53;
  private SwigDelegateOdDbBlockRepresentationData_54 swigDelegate54;
  private SwigDelegateOdDbBlockRepresentationData_55 swigDelegate55;
  private SwigDelegateOdDbBlockRepresentationData_56 swigDelegate56;
  private SwigDelegateOdDbBlockRepresentationData_57 swigDelegate57;
  private SwigDelegateOdDbBlockRepresentationData_58 swigDelegate58;
  private SwigDelegateOdDbBlockRepresentationData_59 swigDelegate59;
  private SwigDelegateOdDbBlockRepresentationData_60 swigDelegate60;
  private SwigDelegateOdDbBlockRepresentationData_61 swigDelegate61;
  
  private object locker = new object();

  /// <summary>
  /// cPtr must point to a native object of this class. The base constructor receives the upcast
  /// pointer, and swigCPtr keeps the original. cMemoryOwn goes to the base. Dispose below deletes
  /// the native object only while swigCMemOwn is true, so a wrapper over a pointer it does not own
  /// must not claim ownership.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockRepresentationData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a HandleRef around IntPtr.Zero, so passing null into any native call
  /// here passes a null pointer rather than throwing on the managed side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbBlockRepresentationData obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Tears down in a fixed order: delete the native object only if owned, forget the pointer, then
  /// let the base release its own state. Repeated calls are harmless, because the second call finds
  /// a zero handle and goes straight to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Serialises concurrent Dispose calls on the same wrapper, so that two threads cannot both see
    // a non-zero handle and both delete the native object.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Clearing the ownership flag before the native delete means that even a re-entrant call
        // reaching this point cannot issue delete_OdDbBlockRepresentationData a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbBlockRepresentationData(swigCPtr);
        }
        // Replacing the handle with a zero one makes later getCPtr calls on this disposed wrapper
        // hand native code a null pointer instead of a dangling address.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs whether or not this class still held a pointer, so the base always gets its own
      // chance to release what it keeps.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and works on any OdRxObject. The native side performs the cast on the object's pointer,
  /// and Helpers.GetRXObject wraps whatever pointer comes back. The Pending check straight after
  /// the native call turns an error recorded during that call into a managed exception, thrown
  /// before ret is returned.
  /// </summary>
  public static OdDbBlockRepresentationData cast(OdRxObject pObj) {
    OdDbBlockRepresentationData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockRepresentationData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_cast(OdRxObject.getCPtr(pObj)), true, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no object argument, so the OdRxClass it returns describes the native class itself rather
  /// than the runtime class of any instance. Compare isA below, which asks a particular object.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_desc(), false, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the native entry point by override. For a plain OdDbBlockRepresentationData,
  /// SwigDerivedClassHasMethod("isA") is false and OdDbBlockRepresentationData_isA is called. For a
  /// subclass that overrides isA(), the SwigExplicit entry is used instead, which reaches this
  /// class's own native implementation directly, so an override calling base.isA() does not loop
  /// back into itself.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_isASwigExplicitOdDbBlockRepresentationData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_isA(swigCPtr), false, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same selection as isA. swigMethodTypes0 holds the single OdRxClass parameter, so only
  /// an override with exactly that signature switches this call to the explicit entry.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_queryXSwigExplicitOdDbBlockRepresentationData(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call returns a plain int, which is cast to OdResult. A subclass override of
  /// dwgInFields that calls base.dwgInFields lands here with the explicit entry selected, so
  /// reading runs the native implementation rather than re-entering the director and the override
  /// again.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_dwgInFieldsSwigExplicitOdDbBlockRepresentationData(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Has no return value, so the only feedback is the pending-exception check, which throws if the
  /// native write recorded an error.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_dwgOutFieldsSwigExplicitOdDbBlockRepresentationData(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same pattern as dwgInFields, but with a DXF filer: the explicit entry is used when
  /// overridden, and the int result is cast to OdResult.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_dxfInFieldsSwigExplicitOdDbBlockRepresentationData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Follows the same pattern as dwgOutFields, but writes through a DXF filer. Errors surface only
  /// through the pending-exception check.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_dxfOutFieldsSwigExplicitOdDbBlockRepresentationData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual here, unlike the overrides above. A subclass overriding
  /// setBlock(OdDbObjectId) makes swigMethodTypes61 match, which switches this call to the explicit
  /// entry and makes SwigDirectorConnect register swigDelegate61.
  /// </summary>
  public virtual void setBlock(OdDbObjectId arg0) {
    if (SwigDerivedClassHasMethod("setBlock", swigMethodTypes61)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_setBlockSwigExplicitOdDbBlockRepresentationData(swigCPtr, OdDbObjectId.getCPtr(arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_setBlock(swigCPtr, OdDbObjectId.getCPtr(arg0));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer rather than a wrapper, so it can name the native class of an object
  /// before any managed wrapper for it exists. Pending native errors are rethrown here too.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_getRealClassName(ptr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side for a new object and wraps the returned pointer through
  /// Helpers.GetRXObject, with the same flag arguments as cast uses.
  /// </summary>
  public static OdDbBlockRepresentationData createObject() {
    OdDbBlockRepresentationData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockRepresentationData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_createObject(), true, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each virtual method that the runtime type overrides and registers the
  /// whole set with the native object in a single call. swigCPtr must already be set, because it
  /// identifies the target. Methods that are not overridden leave their field null, and null is
  /// what gets passed for that slot.
  /// </summary>
  private void SwigDirectorConnect() {
    // Index 0 is queryX(OdRxClass). The test, the delegate type and the handler must all use the
    // same index, or native code would call a handler with the wrong signature.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbBlockRepresentationData_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbBlockRepresentationData_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbBlockRepresentationData_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbBlockRepresentationData_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbBlockRepresentationData_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbBlockRepresentationData_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbBlockRepresentationData_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbBlockRepresentationData_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbBlockRepresentationData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbBlockRepresentationData_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbBlockRepresentationData_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbBlockRepresentationData_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbBlockRepresentationData_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbBlockRepresentationData_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbBlockRepresentationData_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads taking three, two and one parameters. Only the
    // parameter-type arrays 15, 16 and 17 tell them apart, so each overload gets its own slot and
    // handler.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbBlockRepresentationData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbBlockRepresentationData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbBlockRepresentationData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbBlockRepresentationData_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbBlockRepresentationData_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbBlockRepresentationData_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbBlockRepresentationData_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbBlockRepresentationData_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbBlockRepresentationData_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbBlockRepresentationData_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbBlockRepresentationData_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbBlockRepresentationData_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbBlockRepresentationData_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbBlockRepresentationData_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbBlockRepresentationData_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbBlockRepresentationData_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbBlockRepresentationData_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbBlockRepresentationData_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbBlockRepresentationData_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbBlockRepresentationData_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbBlockRepresentationData_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbBlockRepresentationData_36(SwigDirectorMethodcopied);
    // The two erased overloads differ by the trailing bool, which swigMethodTypes37 lists and
    // swigMethodTypes38 does not.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbBlockRepresentationData_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbBlockRepresentationData_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbBlockRepresentationData_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbBlockRepresentationData_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbBlockRepresentationData_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbBlockRepresentationData_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbBlockRepresentationData_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbBlockRepresentationData_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbBlockRepresentationData_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbBlockRepresentationData_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbBlockRepresentationData_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbBlockRepresentationData_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbBlockRepresentationData_49(SwigDirectorMethodcopyMeFrom);
    // This overload's type array uses a by-ref MaintReleaseVer, so it matches only an override
    // whose second parameter is ref or out.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbBlockRepresentationData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbBlockRepresentationData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // The two decomposeForSave overloads are told apart by the leading OdDb_SaveType, which
    // appears only in swigMethodTypes53. Both end in a by-ref bool.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbBlockRepresentationData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbBlockRepresentationData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbBlockRepresentationData_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbBlockRepresentationData_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbBlockRepresentationData_56(SwigDirectorMethodsetField);
    // removeField is registered twice, once for the OdDbObjectId overload (57) and once for the
    // string overload (58). The overloads return different kinds of values, as their delegate
    // types show.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbBlockRepresentationData_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbBlockRepresentationData_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbBlockRepresentationData_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbBlockRepresentationData_60(SwigDirectorMethodsubGetClassID);
    // setBlock is the last slot and the only one for a method this class declares itself rather
    // than inherits.
    if (SwigDerivedClassHasMethod("setBlock", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbBlockRepresentationData_61(SwigDirectorMethodsetBlock);
    // Passes the 62 delegates positionally. The order must match the native director_connect
    // signature exactly, because a shifted argument would bind a handler to the wrong native
    // virtual method.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockRepresentationData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61);
  }

  /// <summary>
  /// Reports whether the runtime type, rather than this class, declares the method with exactly the
  /// given parameter types. For example, if class Foo derives from this one and overrides
  /// setBlock(OdDbObjectId), GetMethod finds Foo.setBlock, DeclaringType is Foo and the result is
  /// true. For a plain instance, DeclaringType is OdDbBlockRepresentationData itself and the result
  /// is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Matches on exact parameter types, so by-ref parameters must be written with MakeByRefType in
    // the swigMethodTypes arrays. NonPublic is included, so protected members are found as well as
    // public ones.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Type.IsSubclassOf returns false when both types are the same, which is what makes a
    // non-overridden method count as absent.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbBlockRepresentationData));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming class pointer, calls the virtual queryX so that the subclass override runs,
  /// and returns the raw pointer of whatever object the override returned.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Runs the overriding isA and hands native code the pointer of the returned class descriptor.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void handlers catch everything, because a managed exception must not unwind through the native
  /// caller's frames. Each caught exception is recorded on the native side instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's result is cast to int, because the delegate signature carries enums as plain
  /// integers.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// The bool passes through unchanged. No conversion or exception handling is applied to it.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Runs inside an immediately invoked Func because it must return an IntPtr while still catching
  /// exceptions. Each catch records the error natively and then throws, since the lambda has to
  /// either return or throw on every path.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new global::System.Func<global::System.IntPtr>(() => {
      try {
        // The ObjectId returned by the override is reduced to the pointer of its OdDbStub, which
        // is the form the native side expects back.
        return OdDbStub.getCPtr(id()).Handle;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Wraps the graphics-cache pointer as an OdGsCache before calling the override. Errors thrown by
  /// the override are handed to the native side using the same catch sequence as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pNode, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the pointer of the cache object that the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer, and the override's uint flags go back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Takes no arguments, and the uint result passes straight through.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds the owner ObjectId wrapper with true as its second argument, while most ObjectId
  /// arguments in these handlers pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
    try {
      setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts in both directions: the incoming int becomes OdDb_OpenMode for the override, and the
  /// override's result is cast back to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Takes no arguments. Only exceptions need translating, and they are handled like those in the
  /// other void handlers.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The erasing flag arrives as a bool, and the result is cast to int in the same way as
  /// subOpen's.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object's pointer as an OdDbObject, so the override sees a managed object
  /// rather than a raw address.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Uses the three-argument overload. otherId is wrapped with false as the second argument, and
  /// both swap flags are forwarded unchanged.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Uses the two-argument overload. It differs from the previous handler only by dropping
  /// swapExtDict.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Uses the one-argument overload. Only the other object's id reaches the override.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer is turned into null instead of a wrapper around address zero, so an override
  /// can test the audit info against null.
  /// </summary>
  private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reads through a DXF filer wrapper. The override's result is cast to int, and this handler has
  /// no try block.
  /// </summary>
  private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Writes through the wrapped DXF filer. Exceptions are translated as in the other void handlers.
  /// </summary>
  private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native code calls this handler when it reads DWG data. It calls the public dwgInFields, and
  /// virtual dispatch runs the subclass override. If that override calls base.dwgInFields, the
  /// explicit entry is chosen and the native implementation runs without coming back here.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Follows the same round trip as dwgInFields but for writing. An override calling
  /// base.dwgOutFields reaches the native implementation through the explicit entry.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the pointer as an OdDbDxfFiler and returns the override's result as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Wraps the DXF filer for the override's write. Errors are translated with the usual catch
  /// sequence.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Uses the _R12 variant, which also takes an OdDbDxfFiler and also returns an int-cast result.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Handles the _R12 write variant. Exceptions are translated as in dxfOutFields.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments, and the enum result is cast to int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The application name arrives as a null-terminated UTF-16 string, as the LPWStr marshalling on
  /// the parameter specifies, and is forwarded as a managed string.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the result-buffer pointer as an OdResBuf before handing it to the override.
  /// </summary>
  private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps two pointers, the undo filer as an OdDbDwgFiler and the class object as an OdRxClass,
  /// and passes them to the override in that order.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Builds the reactor's id wrapper with false and passes it to the override. Exceptions are
  /// translated in the usual way.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
    try {
      addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors addPersistentReactor, with the same id wrapping and the same error handling.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
    try {
      removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the sub-object pointer as an OdDbObject for the override.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments, so only exception translation remains.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Carries a map that the override may replace. The native side packs the map pointer together
  /// with an update function into idMap. After the call, a replaced map is reported back through
  /// that function, and the packed data is always released.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
    global::System.IntPtr cPtrIdMap;
    global::System.IntPtr cPtrUpdateIdMap;
    // Splits the packed argument into the current map pointer, cPtrIdMap, and the pointer of the
    // native function that stores a replacement, cPtrUpdateIdMap.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out cPtrIdMap, out cPtrUpdateIdMap);
    // Wraps the map once, before the try block, so that the finally block can compare the
    // reference after the override has run.
    OdDbIdMapping idMapRef = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(cPtrIdMap, false, true);
    try {
      // Passes the map by ref, which is why swigMethodTypes35 uses MakeByRefType. Without it, the
      // reflection lookup would not find the override.
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMapRef);
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // Reads the map pointer again after the call. If the override assigned a different
      // OdDbIdMapping, this pointer no longer equals cPtrIdMap.
      global::System.IntPtr cPtrIdMapRef = OdDbIdMapping.getCPtr(idMapRef).Handle;
      // For example, if the override leaves idMapRef untouched, the pointers are equal and nothing
      // is updated. If it assigns a new mapping, they differ and the update function receives the
      // new pointer.
      if (cPtrIdMap != cPtrIdMapRef) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(cPtrUpdateIdMap, cPtrIdMapRef);
      }
      // Sits in finally, so the packed data is freed even when the override threw and the
      // exception was handed to the native side.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps both the original and the new object as OdDbObject wrappers, in the order the native
  /// side supplied them.
  /// </summary>
  private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the erasing flag alongside the wrapped object to the two-argument overload.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the one-argument erased overload, which receives only the wrapped object.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object the notification refers to, and exceptions are translated in the usual way.
  /// </summary>
  private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Follows the same single-object notification pattern: wrap the pointer, call the override,
  /// translate errors.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the modified notification with one wrapped OdDbObject.
  /// </summary>
  private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the object and its sub-object, in that order, for the override.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Uses the single-object pattern for the undo notification.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Uses the single-object pattern for changes to xdata.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object for the unappended notification.
  /// </summary>
  private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object for the reappended notification.
  /// </summary>
  private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the closed object's id, wrapped with false, rather than an object wrapper.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
    try {
      objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Uses the single-object pattern for graphics changes.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors copyFrom: the source arrives as an OdRxObject wrapper.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the filer pointer as an OdDbFiler for the two-parameter overload, and casts the returned
  /// version to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Uses the one-parameter overload and applies the same cast of the result to int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Casts the incoming int to DwgVersion and wraps replaceId with false. The override's returned
  /// object is handed back as its raw pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Takes two integer arguments: format becomes OdDb_SaveType and ver becomes DwgVersion, before
  /// the four-parameter overload runs.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Applies the same enum casts as decomposeForSave, and a zero audit pointer becomes null as it
  /// does in audit.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
    try {
      composeForLoad((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the pointer of the drawable that the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Uses the same lambda shape as id, because it must return an IntPtr and catch exceptions. The
  /// field name arrives as UTF-16 text, and the field pointer is wrapped as an OdDbField.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, global::System.IntPtr pField) {
    return new global::System.Func<global::System.IntPtr>(() => {
      try {
        return OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Wraps the field id with true as its second argument, as setOwnerId does, and returns the
  /// override's result as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
    return (int)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removes a field by name, returning the removed field's id pointer, and uses the lambda so that
  /// every path returns or throws.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName) {
    return new global::System.Func<global::System.IntPtr>(() => {
      try {
        return OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Wraps the class pointer and returns the pointer of the class the override chooses.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// Passes the raw pointer through unchanged, because the matching override takes an IntPtr (see
  /// swigMethodTypes60). The result is cast to int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Native code calls this handler when setBlock is invoked on an object whose subclass overrides
  /// it. The id is wrapped with false, and the override's exceptions are handed back to the native
  /// side.
  /// </summary>
  private void SwigDirectorMethodsetBlock(global::System.IntPtr arg0) {
    try {
      setBlock(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(arg0, false));
      
    }
 catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The static type arrays are shared by every instance. Entry N must list the exact parameter
  /// types of the method tested at index N in SwigDirectorConnect and in the public wrappers.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload, which is what isA, drawableType and
  /// the other no-argument methods need.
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
  /// The third type is by-ref, which matches appendToOwner's ref OdDbIdMapping parameter.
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
  /// The by-ref MaintReleaseVer distinguishes this overload from swigMethodTypes51.
  /// </summary>
  private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(OdDbFiler) };
  private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(string), typeof(OdDbField) };
  private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(OdRxClass) };
  /// <summary>
  /// Lists IntPtr itself, because subGetClassID's override takes a raw pointer rather than a
  /// wrapper.
  /// </summary>
  private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(global::System.IntPtr) };
  private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(OdDbObjectId) };

  /// <summary>
  /// The delegate types give the native-facing signatures. Object and id arguments are IntPtr,
  /// enums and result codes are int, and uint and bool pass as they are. Each signature must match
  /// its SwigDirectorMethod handler and the native callback slot at the same index.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbBlockRepresentationData_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDbBlockRepresentationData_1();
  public delegate void SwigDelegateOdDbBlockRepresentationData_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDbBlockRepresentationData_3();
  public delegate bool SwigDelegateOdDbBlockRepresentationData_4();
  public delegate global::System.IntPtr SwigDelegateOdDbBlockRepresentationData_5();
  public delegate void SwigDelegateOdDbBlockRepresentationData_6(global::System.IntPtr pNode);
  public delegate global::System.IntPtr SwigDelegateOdDbBlockRepresentationData_7();
  public delegate uint SwigDelegateOdDbBlockRepresentationData_8(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdDbBlockRepresentationData_9();
  public delegate void SwigDelegateOdDbBlockRepresentationData_10(global::System.IntPtr ownerId);
  public delegate int SwigDelegateOdDbBlockRepresentationData_11(int mode);
  public delegate void SwigDelegateOdDbBlockRepresentationData_12();
  public delegate int SwigDelegateOdDbBlockRepresentationData_13(bool erasing);
  public delegate void SwigDelegateOdDbBlockRepresentationData_14(global::System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbBlockRepresentationData_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbBlockRepresentationData_16(global::System.IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbBlockRepresentationData_17(global::System.IntPtr otherId);
  public delegate void SwigDelegateOdDbBlockRepresentationData_18(global::System.IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbBlockRepresentationData_19(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbBlockRepresentationData_20(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbBlockRepresentationData_21(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbBlockRepresentationData_22(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbBlockRepresentationData_23(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbBlockRepresentationData_24(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbBlockRepresentationData_25(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbBlockRepresentationData_26(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbBlockRepresentationData_27();
  /// <summary>
  /// The LPWStr attribute makes the marshaller pass regappName as a null-terminated UTF-16 string.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbBlockRepresentationData_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName);
  public delegate void SwigDelegateOdDbBlockRepresentationData_29(global::System.IntPtr pRb);
  public delegate void SwigDelegateOdDbBlockRepresentationData_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
  public delegate void SwigDelegateOdDbBlockRepresentationData_31(global::System.IntPtr objId);
  public delegate void SwigDelegateOdDbBlockRepresentationData_32(global::System.IntPtr objId);
  public delegate void SwigDelegateOdDbBlockRepresentationData_33(global::System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbBlockRepresentationData_34();
  /// <summary>
  /// The idMap parameter is the packed pointer that SwigDirectorMethodappendToOwner splits apart
  /// and frees.
  /// </summary>
  public delegate void SwigDelegateOdDbBlockRepresentationData_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
  public delegate void SwigDelegateOdDbBlockRepresentationData_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbBlockRepresentationData_37(global::System.IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbBlockRepresentationData_38(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockRepresentationData_39(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockRepresentationData_40(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockRepresentationData_41(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockRepresentationData_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbBlockRepresentationData_43(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockRepresentationData_44(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockRepresentationData_45(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockRepresentationData_46(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockRepresentationData_47(global::System.IntPtr objectId);
  public delegate void SwigDelegateOdDbBlockRepresentationData_48(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockRepresentationData_49(global::System.IntPtr pSource);
  /// <summary>
  /// The native signature passes MaintReleaseVer by value.
  /// </summary>
  public delegate int SwigDelegateOdDbBlockRepresentationData_50(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbBlockRepresentationData_51(global::System.IntPtr pFiler);
  /// <summary>
  /// The version comes in as an int, and the delegate returns the replacement object's pointer.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbBlockRepresentationData_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
  public delegate global::System.IntPtr SwigDelegateOdDbBlockRepresentationData_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbBlockRepresentationData_54(int format, int version, global::System.IntPtr pAuditInfo);
  public delegate global::System.IntPtr SwigDelegateOdDbBlockRepresentationData_55();
  public delegate global::System.IntPtr SwigDelegateOdDbBlockRepresentationData_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, global::System.IntPtr pField);
  public delegate int SwigDelegateOdDbBlockRepresentationData_57(global::System.IntPtr fieldId);
  public delegate global::System.IntPtr SwigDelegateOdDbBlockRepresentationData_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName);
  public delegate global::System.IntPtr SwigDelegateOdDbBlockRepresentationData_59(global::System.IntPtr pClass);
  public delegate int SwigDelegateOdDbBlockRepresentationData_60(global::System.IntPtr pClsid);
  /// <summary>
  /// This signature corresponds to setBlock, whose handler wraps arg0 as an OdDbObjectId.
  /// </summary>
  public delegate void SwigDelegateOdDbBlockRepresentationData_61(global::System.IntPtr arg0);
}
}
