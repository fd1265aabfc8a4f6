/*
 * Wraps one native purge-preventer object behind a managed handle and forwards calls in both
 * directions. Managed callers reach native code through the static factories and through overrides
 * that pick a native entry per call, depending on whether a subclass declares the same member.
 * Native code reaches managed code through the private SwigDirectorMethod callbacks, which
 * SwigDirectorConnect wraps in delegates and hands to the native object in a single call. After
 * every native call the code checks SWIGPendingException, and the void callbacks pass managed
 * exceptions back to the native side, so failures cross the boundary both ways. The numbered
 * delegate types, the delegate fields and the swigMethodTypes arrays share one index scheme that
 * must stay aligned.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
/// <summary>
/// Keeps its own HandleRef to the native object besides the one the base class holds. The base
/// receives the pointer after the native upcast, and this class keeps the pointer as given, so the
/// two values can differ when the native base part sits at an offset. Ownership is tracked through
/// the base's swigCMemOwn flag, which Dispose reads and clears.
/// </summary>
public class OdDbDynamicBlockPurgePreventer : OdDbBlockRepresentationData {
  /// <summary>
  /// The pointer to the native object as this class's type, which every native entry in this class
  /// receives. A HandleRef keeps this wrapper reachable for the length of each P/Invoke call that
  /// receives it, so the GC cannot finalize the wrapper during the call. Dispose replaces it with a
  /// zero handle, and calls made after that pass the zero pointer on.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cPtr must point to a native object of this class. The base constructor gets it converted by
  /// the native upcast function, and this class stores it unchanged. If cMemoryOwn is true, Dispose
  /// deletes the native object, so passing true for an object that something else owns deletes it
  /// while its owner still holds it.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDynamicBlockPurgePreventer(nint cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle that native entries receive. A null wrapper becomes a zero handle rather than
  /// a NullReferenceException, so a null argument reaches native code as a zero pointer. In that
  /// case the HandleRef's wrapper is null, so nothing is kept alive.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbDynamicBlockPurgePreventer obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at once cannot both see a nonzero
  /// handle and both delete. The handle is zeroed whether or not this wrapper owned the object, so
  /// a second Dispose skips the inner block and only forwards to the base. base.Dispose always
  /// runs, also when the handle was already zero, so the base can release the pointer it holds.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so if the delete throws, a later Dispose finds the
          // flag false and does not attempt a second delete of the same object.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbDynamicBlockPurgePreventer(swigCPtr);
        }
        // After this, getCPtr returns a zero handle for this wrapper. Every native entry in this
        // class then receives a zero pointer instead of a pointer to a deleted object.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code for the same object seen as this class, then wraps the returned pointer
  /// through Helpers.GetRXObject. The second argument is true here, as in createObject and
  /// safeCreateByClassName, while desc, isA and queryX pass false. A null pObj reaches native code
  /// as a zero pointer through OdRxObject.getCPtr.
  /// </summary>
  public static OdDbDynamicBlockPurgePreventer cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbDynamicBlockPurgePreventer ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDynamicBlockPurgePreventer>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code records an exception in SWIGPendingException instead of throwing through the
    // P/Invoke frame. Checking right after the call rethrows it here, so the caller gets the
    // exception in place of the wrapper that was already built from the native result. Every
    // native call in this class is followed by the same check.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance: it returns the class descriptor for this class as such. isA,
  /// by contrast, is virtual and asks one particular object, so a subclass override can report
  /// something else.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A reflection test picks the native entry. If a subclass declares isA(), the explicit entry
  /// runs only this class's native implementation; otherwise the ordinary entry is used. The
  /// explicit entry matters for overrides: with a connected callback, the ordinary virtual entry
  /// would dispatch back into the subclass override, so a base.isA() call inside that override
  /// would loop back into itself.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_isASwigExplicitOdDbDynamicBlockPurgePreventer(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same routing as isA, keyed on queryX(OdRxClass), which is index 0 in the type arrays.
  /// A null protocolClass reaches native code as a zero pointer. The reflection lookup in
  /// SwigDerivedClassHasMethod runs on every call, so the choice depends only on the runtime type
  /// of this wrapper, and nothing has to be registered in advance.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_queryXSwigExplicitOdDbDynamicBlockPurgePreventer(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes a new native object and wraps it with the same GetRXObject arguments as createObject and
  /// cast. A native failure is rethrown from SWIGPendingException before the wrapper is returned.
  /// </summary>
  public static OdDbDynamicBlockPurgePreventer safeCreateByClassName() {
    OdDbDynamicBlockPurgePreventer ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDynamicBlockPurgePreventer>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_safeCreateByClassName(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads this object's fields from a binary filer. The explicit entry is used only when a
  /// subclass declares dwgInFields(OdDbDwgFiler), matched by swigMethodTypes21. That is what makes
  /// base.dwgInFields inside an override run the native implementation instead of coming back to
  /// the override. The native int is cast straight to OdResult, so a value the enum does not name
  /// still comes through as an unnamed OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_dwgInFieldsSwigExplicitOdDbDynamicBlockPurgePreventer(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The write counterpart of dwgInFields, keyed on swigMethodTypes22. It returns nothing, so a
  /// native failure can reach the caller only as the pending exception checked on the next line.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_dwgOutFieldsSwigExplicitOdDbDynamicBlockPurgePreventer(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads fields from a text filer, using the same two-entry routing keyed on swigMethodTypes23.
  /// As with dwgInFields, the raw int result is cast to OdResult without any range check.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_dxfInFieldsSwigExplicitOdDbDynamicBlockPurgePreventer(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The write counterpart of dxfInFields, keyed on swigMethodTypes24. Because it returns void, the
  /// pending-exception check is the only way a native failure reaches the caller.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_dxfOutFieldsSwigExplicitOdDbDynamicBlockPurgePreventer(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected, and it takes a raw pointer rather than a wrapper, so a subclass can ask
  /// for the native class name of a pointer before any wrapper exists for it. Native errors are
  /// rethrown the same way as everywhere else.
  /// </summary>
  protected static string getRealClassName(nint ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh native object and wraps it through GetRXObject with the same arguments as
  /// safeCreateByClassName. A pending native exception replaces the return value.
  /// </summary>
  public static OdDbDynamicBlockPurgePreventer createObject() {
    OdDbDynamicBlockPurgePreventer ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDynamicBlockPurgePreventer>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each member that a subclass declares and passes all of them to the
  /// native object in one call. Native code then calls through each non-null delegate into the
  /// matching private callback, which converts the raw pointers to wrappers and calls the virtual
  /// managed member, so the subclass override runs. Slots for members the subclass does not declare
  /// stay null and are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each slot is filled only when the runtime type declares the member with exactly these
    // parameter types. For an instance of this class itself every test fails, and all 62 slots, 0
    // through 61, stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbDynamicBlockPurgePreventer_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbDynamicBlockPurgePreventer_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbDynamicBlockPurgePreventer_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbDynamicBlockPurgePreventer_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbDynamicBlockPurgePreventer_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbDynamicBlockPurgePreventer_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbDynamicBlockPurgePreventer_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbDynamicBlockPurgePreventer_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbDynamicBlockPurgePreventer_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbDynamicBlockPurgePreventer_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbDynamicBlockPurgePreventer_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbDynamicBlockPurgePreventer_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbDynamicBlockPurgePreventer_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbDynamicBlockPurgePreventer_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbDynamicBlockPurgePreventer_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads with three, two and one parameters, matched by
    // swigMethodTypes15, 16 and 17. Overriding one overload fills only its own slot, and the other
    // two stay null.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbDynamicBlockPurgePreventer_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbDynamicBlockPurgePreventer_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbDynamicBlockPurgePreventer_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbDynamicBlockPurgePreventer_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbDynamicBlockPurgePreventer_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbDynamicBlockPurgePreventer_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbDynamicBlockPurgePreventer_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbDynamicBlockPurgePreventer_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbDynamicBlockPurgePreventer_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbDynamicBlockPurgePreventer_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbDynamicBlockPurgePreventer_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbDynamicBlockPurgePreventer_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbDynamicBlockPurgePreventer_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbDynamicBlockPurgePreventer_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbDynamicBlockPurgePreventer_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbDynamicBlockPurgePreventer_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbDynamicBlockPurgePreventer_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbDynamicBlockPurgePreventer_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbDynamicBlockPurgePreventer_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbDynamicBlockPurgePreventer_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbDynamicBlockPurgePreventer_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbDynamicBlockPurgePreventer_36(SwigDirectorMethodcopied);
    // The two erased overloads are told apart only by their type arrays: 37 takes an object and a
    // bool, 38 takes the object alone.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbDynamicBlockPurgePreventer_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbDynamicBlockPurgePreventer_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbDynamicBlockPurgePreventer_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbDynamicBlockPurgePreventer_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbDynamicBlockPurgePreventer_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbDynamicBlockPurgePreventer_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbDynamicBlockPurgePreventer_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbDynamicBlockPurgePreventer_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbDynamicBlockPurgePreventer_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbDynamicBlockPurgePreventer_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbDynamicBlockPurgePreventer_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbDynamicBlockPurgePreventer_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbDynamicBlockPurgePreventer_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion has an overload with a by-ref MaintReleaseVer (slot 50) and one without
    // it (slot 51). The by-ref type in swigMethodTypes50 is needed for the first overload to match
    // at all.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbDynamicBlockPurgePreventer_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbDynamicBlockPurgePreventer_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // decomposeForSave overloads differ by a leading OdDb_SaveType parameter. Slot 52 has no
    // format argument and slot 53 has one, and both end in a by-ref bool.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbDynamicBlockPurgePreventer_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbDynamicBlockPurgePreventer_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbDynamicBlockPurgePreventer_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbDynamicBlockPurgePreventer_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbDynamicBlockPurgePreventer_56(SwigDirectorMethodsetField);
    // removeField is overloaded by argument, taking an OdDbObjectId in slot 57 and a string in
    // slot 58. The two callbacks also return different kinds of value, an int result and an id
    // handle.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbDynamicBlockPurgePreventer_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbDynamicBlockPurgePreventer_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbDynamicBlockPurgePreventer_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbDynamicBlockPurgePreventer_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("setBlock", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbDynamicBlockPurgePreventer_61(SwigDirectorMethodsetBlock);
    // Passes all 62 slots in index order. The position in this argument list is the only link
    // between a delegate and the native member it serves, so inserting or removing one shifts
    // every later slot. Any change must also move the matching delegate type, field and
    // swigMethodTypes array.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockPurgePreventer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61);
  }

  /// <summary>
  /// Reports whether the runtime type declares an override of the named member. Example: for a
  /// subclass P that overrides dwgOutFields(OdDbDwgFiler), GetType() is P, GetMethod finds
  /// P.dwgOutFields, its DeclaringType is P, and P.IsSubclassOf(OdDbDynamicBlockPurgePreventer) is
  /// true. For a plain instance, the DeclaringType is OdDbDynamicBlockPurgePreventer itself, and
  /// IsSubclassOf returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The lookup matches the name and the exact parameter types, which is why every
    // swigMethodTypes array has to list by-ref types where the member has ref or out parameters.
    // Both public and non-public instance members count.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // GetMethod returns null when no instance member matches the name and types, and reading
    // DeclaringType then throws NullReferenceException. Each name and type array passed here must
    // therefore describe a member that really exists on this class.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbDynamicBlockPurgePreventer));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this with a raw class pointer. The pointer is wrapped through GetRXObject
  /// with false, false, the virtual queryX is called so the subclass override runs, and only the
  /// raw pointer of the result goes back. There is no catch here, so an exception from the override
  /// leaves this callback unconverted, unlike in the void callbacks.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the raw pointer of the descriptor that the override supplies. No arguments are
  /// needed, which matches the empty swigMethodTypes1.
  /// </summary>
  private nint SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The catch clauses run from the two input exception types to OdError and then to any exception.
  /// OdError kinds go to throw_native_OdError as objects, and anything else goes as its ToString
  /// text through throw_native_exception_string. Every void callback below that has a try block
  /// follows this same pattern.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// The enum result is cast to its underlying int, which is what the native side receives through
  /// delegate type 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Returned through delegate type 4, whose bool return is marshaled with the default for bool, a
  /// 4-byte value.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// A value-returning callback that converts exceptions, so the try block sits inside a lambda
  /// that either returns a handle or throws. The id that the override returns is reduced to the raw
  /// pointer of its OdDbStub.
  /// </summary>
  private nint SwigDirectorMethodid() {
    return new System.Func<nint>(() => {
    try {
      System.Runtime.InteropServices.HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return tmp.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      // Runs only if throw_native_OdError returns. Rethrowing makes every path of the lambda end
      // in a return or a throw, which the language requires for a lambda that returns a value.
      // Note that throw e resets the exception's stack trace to this line.
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }
).Invoke();
  }

  /// <summary>
  /// Wraps the native cache pointer as an OdGsCache through GetRXObject with false, false before
  /// calling the override.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(nint pNode) {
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
  /// The reverse of setGsNode: the cache wrapper that the override returns is reduced to its raw
  /// pointer.
  /// </summary>
  private nint SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped before the override is called, and the uint result passes
  /// back unchanged through delegate type 8.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Takes no arguments, and the override's uint result goes back to native code as is.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds an OdDbObjectId directly from the raw pointer, passing true as its second argument, and
  /// calls the override inside the usual exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(nint ownerId) {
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
  /// The int mode is cast to OdDb_OpenMode without validation, so a value with no named member
  /// still reaches the override as that number. The override's result is cast back to int, and
  /// there is no catch.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Has no arguments. Exceptions from the override are converted for the native side as in the
  /// other void callbacks.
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
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the bool straight through and returns the override's result as an int. There is no
  /// catch.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the incoming object pointer as an OdDbObject, using GetRXObject with false, false as the
  /// other object callbacks do.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(nint pNewObject) {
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
  /// The three subSwapIdWith callbacks differ only in how many flags they forward. Each builds an
  /// OdDbObjectId over the raw pointer with false as its second argument.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(nint otherId, bool swapXdata, bool swapExtDict) {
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

  /// <summary>
  /// The two-argument overload, reached through slot 16.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(nint otherId, bool swapXdata) {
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

  /// <summary>
  /// The single-argument overload, reached through slot 17.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(nint otherId) {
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
  /// A zero pointer becomes null instead of a wrapper around address zero, so an audit override
  /// must accept a null OdDbAuditInfo.
  /// </summary>
  private void SwigDirectorMethodaudit(nint pAuditInfo) {
    try {
      audit((pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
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
  /// Wraps the text filer and returns the override's result as an int. There is no catch, so
  /// exceptions are not converted here.
  /// </summary>
  private int SwigDirectorMethoddxfIn(nint pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Wraps the text filer and converts any exception from the override for the native side.
  /// </summary>
  private void SwigDirectorMethoddxfOut(nint pFiler) {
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
  /// Entry point when native code reads fields into a subclass. Trace: native calls this, which
  /// calls the virtual dwgInFields and runs the override; if the override calls base.dwgInFields,
  /// the public override above sees a declared dwgInFields and uses the explicit entry, so control
  /// does not come back here.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(nint pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The write side of the binary filer callbacks. An override that calls base.dwgOutFields reaches
  /// the explicit native entry in the same way as dwgInFields does.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(nint pFiler) {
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
  /// Same path as the binary reader callback, but for the text filer and slot 23.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(nint pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The text-filer write callback for slot 24. Any exception thrown by the override is converted
  /// for the native side.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(nint pFiler) {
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
  /// Wraps the filer as an OdDbDxfFiler and returns the int result with no catch, through slot 25.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(nint pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The void counterpart for slot 26, with the usual exception conversion.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(nint pFiler) {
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
  /// Returns the enum result as an int and takes no arguments.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The app name arrives as a native UTF-16 string (LPWStr) and is copied into a managed string
  /// before the override sees it. The OdResBuf that the override returns is reduced to its raw
  /// pointer.
  /// </summary>
  private nint SwigDirectorMethodxData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the result-buffer pointer as an OdResBuf before calling the override.
  /// </summary>
  private void SwigDirectorMethodsetXData(nint pRb) {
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
  /// Wraps both pointers, the undo filer as an OdDbDwgFiler and the class pointer as an OdRxClass,
  /// in that order, to match swigMethodTypes30.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(nint pUndoFiler, nint pClassObj) {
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
  /// Builds an id over the raw pointer with false as its second argument and forwards it to the
  /// override.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(nint objId) {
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
  /// Mirrors addPersistentReactor, forwarding a freshly built OdDbObjectId to the override.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(nint objId) {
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
  /// Wraps the sub-object pointer as an OdDbObject before calling the override.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(nint pSubObj) {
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
  /// Takes no arguments and only converts exceptions from the override.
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
  /// The id map arrives packed, and the override receives it by ref, so a replacement it assigns
  /// has to travel back to the native side. director_UnpackData yields the current map pointer
  /// (compareHandle0) and a second value (placeholder0) that the update call later needs. The
  /// initial value given to placeholder0 is overwritten by that out argument.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(nint idPair, nint pOwnerObject, nint idMap) {
    nint placeholder0 = (System.IntPtr)idMap, compareHandle0;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData((System.IntPtr)idMap, out compareHandle0, out placeholder0);
    // The map is wrapped with true as the last GetRXObject argument, unlike the by-value
    // arguments, which pass false.
    OdDbIdMapping local_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(compareHandle0, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref local_idMap);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    // Runs after success and after an exception alike. If the override left local_idMap unchanged,
    // its pointer equals compareHandle0 and no update is made. If it assigned a different
    // OdDbIdMapping, the pointers differ and the new pointer is passed back through
    // director_callUpdateFunction.
    nint idMapNewCPtr = OdDbIdMapping.getCPtr(local_idMap).Handle;
    if (compareHandle0 != idMapNewCPtr) {
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(placeholder0, idMapNewCPtr);
    }
    // Frees the unpacked data on every path, after any update call has used placeholder0.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData((System.IntPtr)idMap);
    }

  }

  /// <summary>
  /// Wraps both the source and the new object pointers, in that order, as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodcopied(nint pObject, nint pNewObject) {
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
  /// The two erased callbacks differ only by the erasing flag. Each wraps the object pointer before
  /// calling its own override.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(nint pObject, bool erasing) {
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
  /// The one-argument erased overload, reached through slot 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(nint pObject) {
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
  /// Wraps the object pointer and calls goodbye inside the usual exception conversion.
  /// </summary>
  private void SwigDirectorMethodgoodbye(nint pObject) {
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
  /// Same shape as goodbye, through slot 40.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(nint pObject) {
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
  /// Same shape, through slot 41.
  /// </summary>
  private void SwigDirectorMethodmodified(nint pObject) {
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
  /// Wraps two object pointers, the object and its sub-object, in the order swigMethodTypes42 lists
  /// them.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(nint pObject, nint pSubObj) {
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
  /// Same shape as modified, through slot 43.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(nint pObject) {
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
  /// Same shape, through slot 44.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(nint pObject) {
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
  /// Same shape, through slot 45.
  /// </summary>
  private void SwigDirectorMethodunappended(nint pObject) {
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
  /// Same shape, through slot 46.
  /// </summary>
  private void SwigDirectorMethodreappended(nint pObject) {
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
  /// Unlike the neighbouring callbacks, this one receives an id rather than an object pointer, and
  /// it builds an OdDbObjectId with false as its second argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(nint objectId) {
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
  /// Same shape as modified, through slot 48.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(nint pObject) {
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
  /// The source is wrapped as a plain OdRxObject, matching swigMethodTypes49.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(nint pSource) {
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
  /// The filer is wrapped as the general OdDbFiler, and the override's result goes back as an int.
  /// There is no catch here.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(nint pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// The overload without the maintenance version, through slot 51.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(nint pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The int version is cast to DwgVersion without validation. Only the raw pointer of the
  /// OdDbObject returned by the override goes back to native code.
  /// </summary>
  private nint SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, nint replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Like the overload above, but with a leading format int cast to OdDb_SaveType before the
  /// version.
  /// </summary>
  private nint SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, nint replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Casts both ints to their enums, and a zero audit pointer becomes null, as in the audit
  /// callback.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, nint pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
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
  /// Returns the raw pointer of the OdGiDrawable that the override supplies.
  /// </summary>
  private nint SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// The field name arrives as a UTF-16 string and the field as a pointer wrapped as OdDbField. The
  /// id the override returns is reduced to its handle inside the same lambda-and-rethrow structure
  /// as the id callback.
  /// </summary>
  private nint SwigDirectorMethodsetField([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, nint pField) {
    return new System.Func<nint>(() => {
    try {
      System.Runtime.InteropServices.HandleRef tmp = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
      return tmp.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }
).Invoke();
  }

  /// <summary>
  /// Builds the id with true as its second argument and returns the override's result as an int,
  /// with no catch.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(nint fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Looks the field up by name and returns the id's handle, using the lambda-and-rethrow
  /// structure.
  /// </summary>
  private nint SwigDirectorMethodremoveField__SWIG_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    return new System.Func<nint>(() => {
    try {
      System.Runtime.InteropServices.HandleRef tmp = OdDbObjectId.getCPtr(removeField(fieldName));
      return tmp.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }
).Invoke();
  }

  /// <summary>
  /// Wraps the incoming class pointer and returns the raw pointer of the class that the override
  /// chooses.
  /// </summary>
  private nint SwigDirectorMethodsaveAsClass(nint pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The raw pointer is forwarded untouched, which is why swigMethodTypes60 lists System.IntPtr,
  /// the same type as nint.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(nint pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// The last slot, 61. It builds an id over the raw pointer and forwards it to the override.
  /// </summary>
  private void SwigDirectorMethodsetBlock(nint arg0) {
    try {
      setBlock(new OdDbObjectId(arg0, false));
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
  /// Each delegate type fixes the signature that native code uses to call slot N. nint carries
  /// pointers and ids, and int carries enum values and results, so each parameter order and type
  /// must match what the native side expects for that slot.
  /// </summary>
  public delegate nint SwigDelegateOdDbDynamicBlockPurgePreventer_0(nint protocolClass);
  public delegate nint SwigDelegateOdDbDynamicBlockPurgePreventer_1();
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_2(nint pSource);
  public delegate int SwigDelegateOdDbDynamicBlockPurgePreventer_3();
  public delegate bool SwigDelegateOdDbDynamicBlockPurgePreventer_4();
  public delegate nint SwigDelegateOdDbDynamicBlockPurgePreventer_5();
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_6(nint pNode);
  public delegate nint SwigDelegateOdDbDynamicBlockPurgePreventer_7();
  public delegate uint SwigDelegateOdDbDynamicBlockPurgePreventer_8(nint vd);
  public delegate uint SwigDelegateOdDbDynamicBlockPurgePreventer_9();
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_10(nint ownerId);
  public delegate int SwigDelegateOdDbDynamicBlockPurgePreventer_11(int mode);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_12();
  public delegate int SwigDelegateOdDbDynamicBlockPurgePreventer_13(bool erasing);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_14(nint pNewObject);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_15(nint otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_16(nint otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_17(nint otherId);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_18(nint pAuditInfo);
  public delegate int SwigDelegateOdDbDynamicBlockPurgePreventer_19(nint pFiler);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_20(nint pFiler);
  public delegate int SwigDelegateOdDbDynamicBlockPurgePreventer_21(nint pFiler);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_22(nint pFiler);
  public delegate int SwigDelegateOdDbDynamicBlockPurgePreventer_23(nint pFiler);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_24(nint pFiler);
  public delegate int SwigDelegateOdDbDynamicBlockPurgePreventer_25(nint pFiler);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_26(nint pFiler);
  public delegate int SwigDelegateOdDbDynamicBlockPurgePreventer_27();
  /// <summary>
  /// Strings cross as UTF-16 pointers (LPWStr). Delegates 56 and 58 use the same marshaling for
  /// field names.
  /// </summary>
  public delegate nint SwigDelegateOdDbDynamicBlockPurgePreventer_28([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_29(nint pRb);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_30(nint pUndoFiler, nint pClassObj);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_31(nint objId);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_32(nint objId);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_33(nint pSubObj);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_34();
  /// <summary>
  /// idMap is a single pointer to the packed data that SwigDirectorMethodappendToOwner unpacks, not
  /// a pointer to the OdDbIdMapping itself.
  /// </summary>
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_35(nint idPair, nint pOwnerObject, nint idMap);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_36(nint pObject, nint pNewObject);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_37(nint pObject, bool erasing);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_38(nint pObject);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_39(nint pObject);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_40(nint pObject);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_41(nint pObject);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_42(nint pObject, nint pSubObj);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_43(nint pObject);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_44(nint pObject);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_45(nint pObject);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_46(nint pObject);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_47(nint objectId);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_48(nint pObject);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_49(nint pSource);
  public delegate int SwigDelegateOdDbDynamicBlockPurgePreventer_50(nint pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbDynamicBlockPurgePreventer_51(nint pFiler);
  public delegate nint SwigDelegateOdDbDynamicBlockPurgePreventer_52(int ver, nint replaceId, bool exchangeXData);
  public delegate nint SwigDelegateOdDbDynamicBlockPurgePreventer_53(int format, int ver, nint replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_54(int format, int version, nint pAuditInfo);
  public delegate nint SwigDelegateOdDbDynamicBlockPurgePreventer_55();
  public delegate nint SwigDelegateOdDbDynamicBlockPurgePreventer_56([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, nint pField);
  public delegate int SwigDelegateOdDbDynamicBlockPurgePreventer_57(nint fieldId);
  public delegate nint SwigDelegateOdDbDynamicBlockPurgePreventer_58([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate nint SwigDelegateOdDbDynamicBlockPurgePreventer_59(nint pClass);
  public delegate int SwigDelegateOdDbDynamicBlockPurgePreventer_60(nint pClsid);
  public delegate void SwigDelegateOdDbDynamicBlockPurgePreventer_61(nint arg0);

  /// <summary>
  /// Kept in fields so each delegate stays reachable as long as this wrapper. A delegate that was
  /// marshaled to native code as a function pointer and then collected would leave native code
  /// calling into freed code. Field N holds the delegate for slot N.
  /// </summary>
  private SwigDelegateOdDbDynamicBlockPurgePreventer_0 swigDelegate0;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_1 swigDelegate1;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_2 swigDelegate2;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_3 swigDelegate3;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_4 swigDelegate4;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_5 swigDelegate5;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_6 swigDelegate6;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_7 swigDelegate7;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_8 swigDelegate8;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_9 swigDelegate9;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_10 swigDelegate10;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_11 swigDelegate11;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_12 swigDelegate12;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_13 swigDelegate13;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_14 swigDelegate14;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_15 swigDelegate15;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_16 swigDelegate16;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_17 swigDelegate17;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_18 swigDelegate18;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_19 swigDelegate19;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_20 swigDelegate20;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_21 swigDelegate21;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_22 swigDelegate22;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_23 swigDelegate23;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_24 swigDelegate24;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_25 swigDelegate25;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_26 swigDelegate26;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_27 swigDelegate27;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_28 swigDelegate28;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_29 swigDelegate29;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_30 swigDelegate30;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_31 swigDelegate31;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_32 swigDelegate32;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_33 swigDelegate33;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_34 swigDelegate34;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_35 swigDelegate35;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_36 swigDelegate36;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_37 swigDelegate37;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_38 swigDelegate38;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_39 swigDelegate39;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_40 swigDelegate40;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_41 swigDelegate41;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_42 swigDelegate42;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_43 swigDelegate43;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_44 swigDelegate44;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_45 swigDelegate45;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_46 swigDelegate46;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_47 swigDelegate47;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_48 swigDelegate48;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_49 swigDelegate49;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_50 swigDelegate50;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_51 swigDelegate51;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_52 swigDelegate52;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_53 swigDelegate53;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_54 swigDelegate54;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_55 swigDelegate55;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_56 swigDelegate56;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_57 swigDelegate57;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_58 swigDelegate58;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_59 swigDelegate59;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_60 swigDelegate60;
  private SwigDelegateOdDbDynamicBlockPurgePreventer_61 swigDelegate61;

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod matches exactly. The array at index N belongs
  /// to the member in slot N, and it is built once per type, then shared by all instances.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless member, so a same-named overload that takes
  /// arguments is never mistaken for it.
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
  /// MakeByRefType is needed because the member takes its OdDbIdMapping by ref, and
  /// typeof(OdDbIdMapping) alone would find no match.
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
  /// The by-ref type matches the out parameter of this getObjectSaveVersion overload.
  /// </summary>
  private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// bool by ref matches the out flag of decomposeForSave. The same applies to the overload in the
  /// next array.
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
  /// nint and System.IntPtr are the same type, so this matches a subGetClassID declared with either
  /// name.
  /// </summary>
  private static System.Type[] swigMethodTypes60 = new System.Type[] { typeof(System.IntPtr) };
  private static System.Type[] swigMethodTypes61 = new System.Type[] { typeof(OdDbObjectId) };
}

}
