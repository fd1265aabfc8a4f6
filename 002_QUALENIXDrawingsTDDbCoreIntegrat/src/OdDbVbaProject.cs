/*
 * Wraps a native drawing-database object that stores a macro project as binary data. Each managed
 * call goes to a native entry point in TD_DbCoreIntegrated_GlobalsPINVOKE, and any error the
 * native side left pending is then rethrown. Overridable members use reflection to pick a plain or
 * an explicit native entry. SwigDirectorConnect hands native code one delegate per overridden
 * callback, and the private SwigDirectorMethod adapters unwrap the pointers and call the managed
 * members. Index N ties swigMethodTypesN, swigDelegateN, SwigDelegateOdDbVbaProject_N and the Nth
 * director_connect argument together, so all four must change together.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
  /// <summary>
  /// Keeps its own native handle in swigCPtr alongside whatever the base class holds. Every native
  /// call made by this class passes swigCPtr, so that field must stay valid until Dispose zeroes
  /// it.
  /// </summary>
  public class OdDbVbaProject : OdDbObject {
    /// <summary>
    /// The incoming pointer is upcast by OdDbVbaProject_SWIGUpcast before it reaches the base
    /// constructor, so the base works with a base-typed pointer while swigCPtr keeps the original.
    /// cMemoryOwn goes to the base constructor; Dispose below deletes the native object only while
    /// swigCMemOwn is still true.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbVbaProject(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_SWIGUpcast(cPtr), cMemoryOwn) {
      // HandleRef keeps this wrapper reachable for the duration of each P/Invoke call that
      // receives swigCPtr, so the garbage collector cannot finalize it while native code is still
      // using the pointer.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle instead of throwing, so any native entry point that
    /// takes an OdDbVbaProject receives a null pointer for a null argument. A live wrapper returns
    /// its swigCPtr, which is itself zero after Dispose.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbVbaProject obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on the wrapper, so two threads that dispose at once cannot both see a
    /// nonzero handle and both reach the native delete.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before delete_OdDbVbaProject runs. A second Dispose,
            // even one reached while the delete is still in progress, then finds the flag false
            // and cannot free the same native object twice.
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbVbaProject(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the native object. The check
          // above then skips the whole block on any later Dispose, and getCPtr returns a zero
          // handle from now on.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // base.Dispose is reached on every path, including when the handle was already zero, and
        // still runs while this class's lock is held.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks the native side to cast pObj to this class and wraps whatever pointer comes back. A
    /// null pObj becomes a zero handle through OdRxObject.getCPtr before the call. GetRXObject
    /// receives the same flag pair here as in createObject, which differs from the pair used by
    /// desc and isA.
    /// </summary>
    public static OdDbVbaProject cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDbVbaProject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbVbaProject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // An error raised inside the native call is recorded in SWIGPendingException rather than
      // propagated. It is rethrown here as a managed exception before the result is returned, and
      // every native call in this class is followed by the same check.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native class descriptor for this type itself without needing an instance. isA,
    /// by contrast, asks a particular object and can be answered by a subclass override.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When the runtime type is a subclass that declares isA(), the explicit native entry is used.
    /// A base.isA() call from that override then runs the native implementation instead of
    /// dispatching back into the override through the callback table. For a plain instance, the
    /// ordinary virtual entry is used.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_isASwigExplicitOdDbVbaProject(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_isA(swigCPtr), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same dispatch rule as isA, with swigMethodTypes0 deciding whether an override
    /// exists. A null protocolClass reaches native code as a zero pointer, and a null native result
    /// is wrapped by GetRXObject.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_queryXSwigExplicitOdDbVbaProject(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the object's fields from a binary filer. The native result comes back as an int and is
    /// cast to OdResult. That cast keeps the numeric value, so a code without a named enum member
    /// still passes through unchanged.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_dwgInFieldsSwigExplicitOdDbVbaProject(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Uses the same dispatch as dwgInFields but for writing. There is no return value, so failures
    /// surface only through the pending-exception check that follows.
    /// </summary>
    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_dwgOutFieldsSwigExplicitOdDbVbaProject(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Text-format counterpart of dwgInFields, taking OdDbDxfFiler in place of OdDbDwgFiler.
    /// Override detection uses swigMethodTypes23, which lists only OdDbDxfFiler, so an override is
    /// found only if it takes exactly that parameter type.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_dxfInFieldsSwigExplicitOdDbVbaProject(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Writing counterpart of dxfInFields. Detection is separate and uses swigMethodTypes24, so a
    /// subclass that overrides only dxfInFields still writes through the plain native entry here.
    /// </summary>
    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_dxfOutFieldsSwigExplicitOdDbVbaProject(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns nothing; the caller supplies the OdBinaryData and any result comes back through that
    /// object. Only its raw handle crosses the boundary, so a null argument reaches native code as
    /// a zero pointer. Because this member is virtual and owns callback slot 61, a subclass
    /// override can also answer calls that native code makes.
    /// </summary>
    public virtual void getVbaProject(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData vbaProject) {
      if (SwigDerivedClassHasMethod("getVbaProject", swigMethodTypes61)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_getVbaProjectSwigExplicitOdDbVbaProject(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(vbaProject).Handle); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_getVbaProject(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(vbaProject).Handle);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Not virtual and has no callback slot, so it always calls the one plain native entry. A
    /// subclass cannot intercept native calls to it the way it can with getVbaProject.
    /// </summary>
    public void setVbaProject(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData vbaProject) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_setVbaProject(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(vbaProject).Handle);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Looks up the native class name for any native pointer without building a wrapper first.
    /// Being protected and static, it is reachable only from this class and its subclasses.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native instance and wraps it, passing GetRXObject the same flag pair as
    /// cast. Any native failure is rethrown before the wrapper is returned.
    /// </summary>
    public static OdDbVbaProject createObject() {
      OdDbVbaProject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbVbaProject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_createObject(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a delegate only for the callbacks a subclass actually declares, leaving every other
    /// slot null. All 62 fields are then passed in slot order to OdDbVbaProject_director_connect,
    /// so native code can reach the matching SwigDirectorMethod adapter. The delegates live in
    /// fields because native code holds only function pointers, and those do not keep a delegate
    /// alive for the garbage collector.
    /// </summary>
    private void SwigDirectorConnect() {
      // Slot 0 is queryX with a single OdRxClass parameter. The same index must be used in
      // swigMethodTypes0, swigDelegate0 and the first director_connect argument, or native calls
      // land on the wrong adapter.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbVbaProject_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbVbaProject_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbVbaProject_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbVbaProject_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbVbaProject_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbVbaProject_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbVbaProject_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbVbaProject_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbVbaProject_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbVbaProject_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbVbaProject_10(SwigDirectorMethodsetOwnerId);
      // Slots 11 to 13 cover open, close and erase. Only those among them that a subclass
      // overrides receive a delegate; the rest are passed to native code as null.
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbVbaProject_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbVbaProject_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbVbaProject_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbVbaProject_14(SwigDirectorMethodsubHandOverTo);
      // The three subSwapIdWith overloads occupy slots 15, 16 and 17 and are told apart only by
      // their parameter arrays. Overriding one overload registers that slot alone and leaves the
      // others null.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbVbaProject_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbVbaProject_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbVbaProject_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbVbaProject_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbVbaProject_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbVbaProject_20(SwigDirectorMethoddxfOut);
      // Slots 21 to 24 use the same swigMethodTypes arrays as the dwgInFields, dwgOutFields,
      // dxfInFields and dxfOutFields wrappers above. The outgoing explicit-entry choice and the
      // incoming registration therefore always agree.
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbVbaProject_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbVbaProject_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbVbaProject_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbVbaProject_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbVbaProject_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbVbaProject_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbVbaProject_27(SwigDirectorMethodmergeStyle);
      // xData is the first slot whose native signature carries a string; the matching adapter
      // receives it marshalled as LPWStr.
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbVbaProject_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbVbaProject_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbVbaProject_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbVbaProject_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbVbaProject_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbVbaProject_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbVbaProject_34(SwigDirectorMethodxmitPropagateModify);
      // appendToOwner is registered only when the override's third parameter is ref OdDbIdMapping,
      // as swigMethodTypes35 requires.
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbVbaProject_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbVbaProject_36(SwigDirectorMethodcopied);
      // The erased overloads use slot 37 for the form with a flag and slot 38 for the
      // single-object form.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbVbaProject_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbVbaProject_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbVbaProject_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbVbaProject_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbVbaProject_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbVbaProject_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbVbaProject_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbVbaProject_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbVbaProject_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbVbaProject_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbVbaProject_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbVbaProject_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbVbaProject_49(SwigDirectorMethodcopyMeFrom);
      // The getObjectSaveVersion slots differ by arity. Slot 50 also expects a by-ref
      // MaintReleaseVer, so an overload whose second parameter is not ref or out is not matched
      // there.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbVbaProject_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbVbaProject_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      // The two decomposeForSave slots both end in a by-ref bool. Slot 53 adds a leading
      // OdDb_SaveType, so each override is matched only to the slot with the same parameter list.
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbVbaProject_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbVbaProject_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbVbaProject_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbVbaProject_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbVbaProject_56(SwigDirectorMethodsetField);
      // removeField has one slot for the OdDbObjectId form (57) and one for the string form (58).
      // The return types differ too: an int code for slot 57 and an id pointer for slot 58.
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbVbaProject_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbVbaProject_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbVbaProject_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbVbaProject_60(SwigDirectorMethodsubGetClassID);
      // getVbaProject is the only slot for a member declared in this class. The other slots serve
      // members this class inherits or overrides.
      if (SwigDerivedClassHasMethod("getVbaProject", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbVbaProject_61(SwigDirectorMethodgetVbaProject);
      // Every slot is passed whether or not it is null. A null delegate marshals as a null
      // function pointer, and the order of the arguments is the slot numbering that the native
      // side relies on.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVbaProject_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61);
    }

    /// <summary>
    /// Returns true when the runtime type is a subclass of OdDbVbaProject that declares a method
    /// with this exact name and parameter list. Both the wrapper methods and SwigDirectorConnect
    /// use this to choose a path. The lookup repeats on every call, because the answer is not
    /// cached.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // The exact parameter array decides which overload is found, so an override whose parameters
      // differ even in ref-ness is not seen. NonPublic is included so protected overrides count,
      // and Instance excludes static methods with the same name.
      global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for OdDbVbaProject itself, so a plain instance always gets false.
      // Example: for class P : OdDbVbaProject overriding getVbaProject(OdBinaryData),
      // DeclaringType is P and the result is true. If P overrides nothing, DeclaringType is
      // OdDbVbaProject or an ancestor, so the result is false. An override in an intermediate
      // subclass Q between them also gives true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbVbaProject));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called from native code when a subclass overrides queryX. The protocol pointer is wrapped,
    /// the override runs, and its result goes back as a raw pointer, zero when it returned null.
    /// There is no try block here, unlike in the void adapters.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Hands native code the descriptor returned by the override's isA(); a null result becomes a
    /// zero pointer through OdRxClass.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// The void adapters catch everything the override throws. Exceptions of the OdError family go
    /// to throw_native_OdError, and the listed subtypes are named separately ahead of their shared
    /// handling. Any other exception reaches throw_native_exception_string as its ToString() text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        // Anything outside the OdError family is reduced to its ToString() text. Its type and
        // inner exceptions therefore reach native code only as that text.
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Enum results cross the boundary as int, and the cast keeps the numeric value the override
    /// returned.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    /// <summary>
    /// bool results need no conversion and pass through unchanged. This adapter has no try block,
    /// so an exception from the override is not reported through the native error calls.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Value-returning adapters that catch exceptions wrap the call in an immediately invoked Func.
    /// Each catch reports the error and then throws, so every path through the lambda either
    /// returns a handle or throws, as its IntPtr return type requires.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      return new System.Func<global::System.IntPtr>(() => {
        try {
          // OdDbStub.getCPtr turns a null id() result into a zero handle, so native code receives
          // a null pointer rather than an exception.
          global::System.Runtime.InteropServices.HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
          return result.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          // After reporting, the same exception object is thrown again, so the lambda never
          // finishes without a value.
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
      )();
    }

    /// <summary>
    /// Wraps the incoming cache pointer and passes it to the override. A zero pointer is handed to
    /// GetRXObject unchanged, and the exceptions are reported exactly as in the copyFrom adapter.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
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
    /// Returns the override's cache object as a raw pointer, with null mapping to zero through
    /// OdGsCache.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Flag results are uint on both sides, so the bits the override returns reach native code
    /// unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Same uint pass-through as the viewport flags, but without an argument.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// The incoming id pointer is wrapped as OdDbObjectId with true as the second constructor
    /// argument. The subSwapIdWith, reactor and objectClosed adapters pass false instead, while
    /// removeField(OdDbObjectId) also passes true.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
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
    /// The mode integer becomes an OdDb_OpenMode and the override's result goes back as an int of
    /// the same numeric value. Example: a mode of 1 reaches the override as (OdDb_OpenMode)1.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((OdDb_OpenMode)mode);
    }

    /// <summary>
    /// Takes no arguments; only the exception reporting distinguishes this adapter from a plain
    /// call.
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
    /// Passes the erasing flag unchanged and returns the override's result as an int. With no try
    /// block, an exception here is not turned into a native error report.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    /// <summary>
    /// The new object pointer is wrapped as OdDbObject before the override sees it; a failure is
    /// reported through the same catch chain as the other void adapters.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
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
    /// Serves slot 15, the overload that takes both swap flags; the id pointer is wrapped and the
    /// flags pass through as bool.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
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
    /// Serves slot 16, the overload that takes only swapXdata. Whatever that overload does with the
    /// missing extension-dictionary flag is up to the override.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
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
    /// Serves slot 17, which passes only the other object's id.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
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
    /// A zero pAuditInfo becomes a null argument rather than a wrapper around a zero pointer, so
    /// the override can test for null directly.
    /// </summary>
    private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
      try {
        audit(pAuditInfo == System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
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
    /// Returns the override's result code as an int. With no try block, exceptions are not routed
    /// through throw_native_OdError here.
    /// </summary>
    private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
      return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Void counterpart of dxfIn, reporting any exception through the shared catch chain.
    /// </summary>
    private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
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
    /// Entered from native code only when a subclass overrides dwgInFields. That override's
    /// base.dwgInFields call takes the explicit entry in the wrapper above, which ends the round
    /// trip instead of calling back here again.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Writing counterpart of the dwgInFields adapter, reached only through slot 22.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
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
    /// Same round trip as the dwgInFields adapter, but for text-format input through slot 23.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Text-format output through slot 24, paired with the dxfOutFields wrapper, which picks the
    /// explicit entry whenever this slot is registered.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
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
    /// Uses its own slot 25 and type array, separate from dxfInFields, so overriding one does not
    /// register the other.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
      return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Output counterpart of dxfInFields_R12, using slot 26.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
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
    /// Returns the override's merge style as its integer value.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// regappName arrives as a null-terminated UTF-16 string through LPWStr marshalling. A null
    /// result from xData becomes a zero pointer through OdResBuf.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
      return OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    /// <summary>
    /// The result-buffer pointer is wrapped as OdResBuf before reaching the override.
    /// </summary>
    private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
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
    /// Both pointers are wrapped, the filer as OdDbDwgFiler and the class as OdRxClass, and then
    /// passed in their original order.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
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
    /// The reactor id is wrapped with false as the second OdDbObjectId argument, as in the other
    /// id-taking adapters except setOwnerId and removeField.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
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
    /// Mirrors addPersistentReactor, using slot 32 and the same id wrapping.
    /// </summary>
    private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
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
    /// Hands the override the sub-object pointer wrapped as OdDbObject.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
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
    /// Takes no arguments; the try block exists only to report exceptions from the override.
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
    /// This is the only adapter with a ref parameter. director_UnpackData splits idMap into a
    /// mapping pointer and a second value that is later used for the write-back.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
      global::System.IntPtr param_074b3ebcdfe997d8 = default(global::System.IntPtr), param_89f30bae0635eecb = default(global::System.IntPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out param_074b3ebcdfe997d8, out param_89f30bae0635eecb);
      // The unpacked mapping is wrapped with a different flag pair from the one used for the other
      // arguments in this adapter.
      OdDbIdMapping param_bfc960ae79b5b1b1 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(param_074b3ebcdfe997d8, false, true);
      try {
        // The mapping is passed by ref, so the override may replace it with another OdDbIdMapping,
        // whose handle is then compared in the finally block.
        appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref param_bfc960ae79b5b1b1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      } finally {
        // The finally block runs after a normal return and after any caught exception, so the
        // write-back check and the freeing happen on every path.
        global::System.IntPtr newPtr = OdDbIdMapping.getCPtr(param_bfc960ae79b5b1b1).Handle;
        // An update is sent only when the override assigned a different object. Example: if the
        // override leaves the mapping alone, newPtr equals the unpacked pointer, no update call is
        // made, and only director_freeData runs.
        if (param_074b3ebcdfe997d8 != newPtr)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(param_89f30bae0635eecb, newPtr);
        // idMap is freed here on every path, so neither the packed block nor the unpacked second
        // value may be used after this adapter returns.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Both the source and the copy are wrapped as OdDbObject and passed in native order.
    /// </summary>
    private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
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
    /// Serves slot 37; the erasing flag passes through unchanged next to the wrapped object.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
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
    /// Serves slot 38, the single-argument erased overload.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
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
    /// Wraps the object pointer and calls goodbye, reporting exceptions through the shared chain.
    /// </summary>
    private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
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
    /// Same wrapping and reporting as goodbye, for the open-for-modify notification.
    /// </summary>
    private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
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
    /// Reached through slot 41 only when a subclass declares modified(OdDbObject).
    /// </summary>
    private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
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
    /// Wraps both the object and its sub-object before calling the override.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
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
    /// Same single-object wrapping as modified, through slot 43.
    /// </summary>
    private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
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
    /// Uses slot 44 and the same OdDbObject wrapping.
    /// </summary>
    private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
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
    /// Uses slot 45 and the same OdDbObject wrapping.
    /// </summary>
    private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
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
    /// Uses slot 46 and the same OdDbObject wrapping.
    /// </summary>
    private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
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
    /// Receives an id rather than an object pointer and wraps it with false as the second
    /// OdDbObjectId argument.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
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
    /// Uses slot 48 and the same OdDbObject wrapping.
    /// </summary>
    private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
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
    /// Takes the source as a general OdRxObject rather than an OdDbObject, matching
    /// swigMethodTypes49.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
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
    /// Wraps the filer as OdDbFiler and returns the override's version as an int. Slot 50 is chosen
    /// only for an override whose second parameter is by-ref, as set by swigMethodTypes50.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    /// <summary>
    /// Single-argument form reached through slot 51; it returns the version as an int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Converts ver to DwgVersion and wraps replaceId. The replacement object returned by the
    /// override goes back as a raw pointer, with a null result becoming zero.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Same as the slot 52 form, with a leading format integer cast to OdDb_SaveType.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// format and version arrive as integers and are cast to their enums. A zero pAuditInfo becomes
    /// null, as in the audit adapter.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
      try {
        composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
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
    /// Returns the override's drawable as a raw pointer, zero for null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// Uses the same immediately invoked Func pattern as the id adapter. fieldName arrives as
    /// LPWStr, and the returned OdDbObjectId goes back as its raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
      return new System.Func<global::System.IntPtr>(() => {
        try {
          global::System.Runtime.InteropServices.HandleRef result = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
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
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
      )();
    }

    /// <summary>
    /// Takes the id form of removeField and returns its result code as an int, without the catch
    /// chain.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
      return (int)removeField(new OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// Takes the name form of removeField. The returned id goes back as a raw handle, and
    /// exceptions are reported and then rethrown inside the lambda.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
      return new System.Func<global::System.IntPtr>(() => {
        try {
          global::System.Runtime.InteropServices.HandleRef result = OdDbObjectId.getCPtr(removeField(fieldName));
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
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
      )();
    }

    /// <summary>
    /// The class pointer is wrapped as OdRxClass and the override's chosen class goes back as a raw
    /// pointer.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// pClsid stays a raw pointer end to end; the override receives it unchanged and its result
    /// returns as an int.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
      return (int)subGetClassID(pClsid);
    }

    /// <summary>
    /// Native code supplies the buffer it wants filled. The override receives it as a new
    /// OdBinaryData wrapper built with false as the second constructor argument, and exceptions go
    /// through the shared catch chain.
    /// </summary>
    private void SwigDirectorMethodgetVbaProject(global::System.IntPtr vbaProject) {
      try {
        getVbaProject(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(vbaProject, false));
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
    /// Holds the original, non-upcast pointer passed to every native call in this class. It is set
    /// once in the constructor and zeroed by Dispose.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Delegate slots 0 to 61 stay null unless SwigDirectorConnect finds an override. As fields,
    /// they live as long as this wrapper, which keeps the function pointers given to native code
    /// callable.
    /// </summary>
    private SwigDelegateOdDbVbaProject_0 swigDelegate0;
    private SwigDelegateOdDbVbaProject_1 swigDelegate1;
    private SwigDelegateOdDbVbaProject_2 swigDelegate2;
    private SwigDelegateOdDbVbaProject_3 swigDelegate3;
    private SwigDelegateOdDbVbaProject_4 swigDelegate4;
    private SwigDelegateOdDbVbaProject_5 swigDelegate5;
    private SwigDelegateOdDbVbaProject_6 swigDelegate6;
    private SwigDelegateOdDbVbaProject_7 swigDelegate7;
    private SwigDelegateOdDbVbaProject_8 swigDelegate8;
    private SwigDelegateOdDbVbaProject_9 swigDelegate9;
    private SwigDelegateOdDbVbaProject_10 swigDelegate10;
    private SwigDelegateOdDbVbaProject_11 swigDelegate11;
    private SwigDelegateOdDbVbaProject_12 swigDelegate12;
    private SwigDelegateOdDbVbaProject_13 swigDelegate13;
    private SwigDelegateOdDbVbaProject_14 swigDelegate14;
    private SwigDelegateOdDbVbaProject_15 swigDelegate15;
    private SwigDelegateOdDbVbaProject_16 swigDelegate16;
    private SwigDelegateOdDbVbaProject_17 swigDelegate17;
    private SwigDelegateOdDbVbaProject_18 swigDelegate18;
    private SwigDelegateOdDbVbaProject_19 swigDelegate19;
    private SwigDelegateOdDbVbaProject_20 swigDelegate20;
    private SwigDelegateOdDbVbaProject_21 swigDelegate21;
    private SwigDelegateOdDbVbaProject_22 swigDelegate22;
    private SwigDelegateOdDbVbaProject_23 swigDelegate23;
    private SwigDelegateOdDbVbaProject_24 swigDelegate24;
    private SwigDelegateOdDbVbaProject_25 swigDelegate25;
    private SwigDelegateOdDbVbaProject_26 swigDelegate26;
    private SwigDelegateOdDbVbaProject_27 swigDelegate27;
    private SwigDelegateOdDbVbaProject_28 swigDelegate28;
    private SwigDelegateOdDbVbaProject_29 swigDelegate29;
    private SwigDelegateOdDbVbaProject_30 swigDelegate30;
    private SwigDelegateOdDbVbaProject_31 swigDelegate31;
    private SwigDelegateOdDbVbaProject_32 swigDelegate32;
    private SwigDelegateOdDbVbaProject_33 swigDelegate33;
    private SwigDelegateOdDbVbaProject_34 swigDelegate34;
    private SwigDelegateOdDbVbaProject_35 swigDelegate35;
    private SwigDelegateOdDbVbaProject_36 swigDelegate36;
    private SwigDelegateOdDbVbaProject_37 swigDelegate37;
    private SwigDelegateOdDbVbaProject_38 swigDelegate38;
    private SwigDelegateOdDbVbaProject_39 swigDelegate39;
    private SwigDelegateOdDbVbaProject_40 swigDelegate40;
    private SwigDelegateOdDbVbaProject_41 swigDelegate41;
    private SwigDelegateOdDbVbaProject_42 swigDelegate42;
    private SwigDelegateOdDbVbaProject_43 swigDelegate43;
    private SwigDelegateOdDbVbaProject_44 swigDelegate44;
    private SwigDelegateOdDbVbaProject_45 swigDelegate45;
    private SwigDelegateOdDbVbaProject_46 swigDelegate46;
    private SwigDelegateOdDbVbaProject_47 swigDelegate47;
    private SwigDelegateOdDbVbaProject_48 swigDelegate48;
    private SwigDelegateOdDbVbaProject_49 swigDelegate49;
    private SwigDelegateOdDbVbaProject_50 swigDelegate50;
    private SwigDelegateOdDbVbaProject_51 swigDelegate51;
    private SwigDelegateOdDbVbaProject_52 swigDelegate52;
    private SwigDelegateOdDbVbaProject_53 swigDelegate53;
    private SwigDelegateOdDbVbaProject_54 swigDelegate54;
    private SwigDelegateOdDbVbaProject_55 swigDelegate55;
    private SwigDelegateOdDbVbaProject_56 swigDelegate56;
    private SwigDelegateOdDbVbaProject_57 swigDelegate57;
    private SwigDelegateOdDbVbaProject_58 swigDelegate58;
    private SwigDelegateOdDbVbaProject_59 swigDelegate59;
    private SwigDelegateOdDbVbaProject_60 swigDelegate60;
    private SwigDelegateOdDbVbaProject_61 swigDelegate61;

    private object locker = new object();
    
    /// <summary>
    /// Delegate signatures mirror the native callback table. Wrapped objects travel as IntPtr,
    /// enums and result codes as int, flag sets as uint, and strings as LPWStr.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbVbaProject_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdDbVbaProject_1();
    public delegate void SwigDelegateOdDbVbaProject_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdDbVbaProject_3();
    public delegate bool SwigDelegateOdDbVbaProject_4();
    public delegate global::System.IntPtr SwigDelegateOdDbVbaProject_5();
    public delegate void SwigDelegateOdDbVbaProject_6(global::System.IntPtr pNode);
    public delegate global::System.IntPtr SwigDelegateOdDbVbaProject_7();
    public delegate uint SwigDelegateOdDbVbaProject_8(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdDbVbaProject_9();
    public delegate void SwigDelegateOdDbVbaProject_10(global::System.IntPtr ownerId);
    public delegate int SwigDelegateOdDbVbaProject_11(int mode);
    public delegate void SwigDelegateOdDbVbaProject_12();
    public delegate int SwigDelegateOdDbVbaProject_13(bool erasing);
    public delegate void SwigDelegateOdDbVbaProject_14(global::System.IntPtr pNewObject);
    /// <summary>
    /// The three subSwapIdWith delegate types differ only in their trailing bool parameters,
    /// matching slots 15 to 17.
    /// </summary>
    public delegate void SwigDelegateOdDbVbaProject_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbVbaProject_16(global::System.IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbVbaProject_17(global::System.IntPtr otherId);
    public delegate void SwigDelegateOdDbVbaProject_18(global::System.IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbVbaProject_19(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbVbaProject_20(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbVbaProject_21(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbVbaProject_22(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbVbaProject_23(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbVbaProject_24(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbVbaProject_25(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbVbaProject_26(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbVbaProject_27();
    public delegate global::System.IntPtr SwigDelegateOdDbVbaProject_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbVbaProject_29(global::System.IntPtr pRb);
    public delegate void SwigDelegateOdDbVbaProject_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
    public delegate void SwigDelegateOdDbVbaProject_31(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbVbaProject_32(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbVbaProject_33(global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbVbaProject_34();
    /// <summary>
    /// The native side passes idMap as a single IntPtr even though the managed override takes ref
    /// OdDbIdMapping. SwigDirectorMethodappendToOwner does the unpacking and the write-back.
    /// </summary>
    public delegate void SwigDelegateOdDbVbaProject_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
    public delegate void SwigDelegateOdDbVbaProject_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbVbaProject_37(global::System.IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbVbaProject_38(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVbaProject_39(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVbaProject_40(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVbaProject_41(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVbaProject_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbVbaProject_43(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVbaProject_44(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVbaProject_45(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVbaProject_46(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVbaProject_47(global::System.IntPtr objectId);
    public delegate void SwigDelegateOdDbVbaProject_48(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVbaProject_49(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdDbVbaProject_50(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbVbaProject_51(global::System.IntPtr pFiler);
    public delegate global::System.IntPtr SwigDelegateOdDbVbaProject_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate global::System.IntPtr SwigDelegateOdDbVbaProject_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate void SwigDelegateOdDbVbaProject_54(int format, int version, global::System.IntPtr pAuditInfo);
    public delegate global::System.IntPtr SwigDelegateOdDbVbaProject_55();
    public delegate global::System.IntPtr SwigDelegateOdDbVbaProject_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
    public delegate int SwigDelegateOdDbVbaProject_57(global::System.IntPtr fieldId);
    public delegate global::System.IntPtr SwigDelegateOdDbVbaProject_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
    public delegate global::System.IntPtr SwigDelegateOdDbVbaProject_59(global::System.IntPtr pClass);
    /// <summary>
    /// The class-id slot passes its pointer through untouched, with no wrapper created on either
    /// side.
    /// </summary>
    public delegate int SwigDelegateOdDbVbaProject_60(global::System.IntPtr pClsid);
    /// <summary>
    /// The delegate for slot 61 carries the buffer pointer that SwigDirectorMethodgetVbaProject
    /// wraps as OdBinaryData.
    /// </summary>
    public delegate void SwigDelegateOdDbVbaProject_61(global::System.IntPtr vbaProject);

    /// <summary>
    /// These are the parameter type lists passed to SwigDerivedClassHasMethod. Array N describes
    /// the overload served by slot N, and an empty array matches only the parameterless overload.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
    /// Arrays 15 to 17 separate the three subSwapIdWith overloads by parameter count alone.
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
    /// MakeByRefType makes the lookup match ref OdDbIdMapping. A by-value OdDbIdMapping parameter
    /// would not match, and that override would not be registered.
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
    /// The second entry is by-ref, so only a ref or out MaintReleaseVer overload is matched for
    /// slot 50.
    /// </summary>
    private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(OdDbFiler) };
    /// <summary>
    /// The trailing by-ref bool means a decomposeForSave override must declare that parameter as
    /// ref or out to be found.
    /// </summary>
    private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
    private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(string), typeof(OdDbField) };
    private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// subGetClassID is matched on a raw IntPtr parameter, so an override must take IntPtr rather
    /// than a wrapper type.
    /// </summary>
    private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(global::System.IntPtr) };
    /// <summary>
    /// Shared by the getVbaProject wrapper and SwigDirectorConnect, so both decide the same way
    /// whether a subclass overrides getVbaProject.
    /// </summary>
    private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData) };
  }
}
