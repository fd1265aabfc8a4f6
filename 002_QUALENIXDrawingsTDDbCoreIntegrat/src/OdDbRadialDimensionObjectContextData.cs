/*
 * Wraps a native radial dimension context-data object so managed code can call it, and lets
 * managed subclasses override its virtual methods. Forward calls pass swigCPtr to an entry in
 * TD_DbCoreIntegrated_GlobalsPINVOKE, wrap any returned pointer through Helpers.GetRXObject, and
 * rethrow any exception the native side left pending. For calls in the other direction,
 * SwigDirectorConnect uses SwigDerivedClassHasMethod and the matching swigMethodTypes array to
 * find which methods a subclass overrides. It builds a delegate for each override and hands all 92
 * slots to the native object. Native callbacks then enter the SwigDirectorMethod members, which
 * turn raw pointers into wrappers, call the virtual method and send results or errors back.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
  public class OdDbRadialDimensionObjectContextData : OdDbDimensionObjectContextData {
    /// <summary>
    /// Native pointer to this object as this class sees it, kept apart from the base-class pointer
    /// that the base constructor receives. Because it is a HandleRef, this wrapper stays reachable
    /// for the length of each P/Invoke call that passes it. Dispose resets it to a zero handle.
    /// After that, getCPtr returns the zero handle and every forward method passes that zero handle
    /// to native code.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// Builds a wrapper around an existing native pointer. The base constructor gets the pointer as
    /// converted by the native upcast entry, because the base part of a native object need not sit
    /// at the same address as the derived object; this class keeps the unconverted pointer in
    /// swigCPtr. cMemoryOwn goes to the base, which holds swigCMemOwn, and when it is true Dispose
    /// deletes the native object. The attribute hides this constructor from editor completion
    /// lists; the public ways shown here to get an instance are createObject and cast.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbRadialDimensionObjectContextData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Static so that it can be called with a null reference. A null wrapper yields a HandleRef
    /// with no owner and IntPtr.Zero, which native entries receive as a null pointer; a live
    /// wrapper yields its stored handle. After Dispose the stored handle is itself zero, so to
    /// native code a disposed wrapper and null look the same.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbRadialDimensionObjectContextData obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Deletes the native object at most once per wrapper. When the handle is set and ownership is
    /// true, the flag is cleared, delete_OdDbRadialDimensionObjectContextData is called and the
    /// handle is zeroed. A second call finds the zero handle and goes straight to base.Dispose. A
    /// wrapper built with cMemoryOwn false only zeroes its handle and leaves the native object to
    /// whoever owns it.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // Locking the instance serializes concurrent Dispose calls on the same wrapper, so two
      // threads cannot both pass the handle check and both reach the delete. base.Dispose also
      // runs inside the lock, after this class's handle has been cleared.
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is given up before the native delete runs, so no later Dispose on this
            // wrapper can take the delete branch again, even if the delete call reports an error.
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbRadialDimensionObjectContextData(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object. From then on,
          // forward calls hand native code a zero pointer instead of the old address.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs on every path, including a repeated Dispose where the handle was already zero, so
        // the base class's own cleanup is always reached.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks the native cast entry to view pObj as this class and wraps the pointer it returns. pObj
    /// is passed through OdRxObject.getCPtr, so the native side receives only its raw pointer. The
    /// second GetRXObject argument is true here and in createObject but false in desc, isA and
    /// queryX, so the wrappers those methods return differ in that flag.
    /// </summary>
    public static OdDbRadialDimensionObjectContextData cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      global::System.IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
      OdDbRadialDimensionObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbRadialDimensionObjectContextData>(cPtr, true, true);
      // Native code cannot throw across the P/Invoke boundary, so an error raised there is
      // recorded in SWIGPendingException. Each forward method checks that record right after its
      // native call and rethrows the error as a managed exception, which is why every forward
      // method in this class ends with the same check.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native class descriptor for this type. The entry takes no pointer, so no
    /// instance is needed. The descriptor is wrapped with false as the second GetRXObject argument,
    /// the same as in isA.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::System.IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_desc();
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a managed subclass overrides isA, the explicit entry is used, which runs the native
    /// implementation directly; otherwise the ordinary entry is used, which dispatches virtually.
    /// The split stops a subclass's base.isA() call from being routed back through the director
    /// into the same override. The check uses swigMethodTypes1, the empty parameter list, so only a
    /// parameterless isA counts.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_isASwigExplicitOdDbRadialDimensionObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_isA(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Makes the same explicit-versus-virtual choice as isA, keyed on an override of
    /// queryX(OdRxClass) as listed in swigMethodTypes0. protocolClass reaches native code as its
    /// raw handle, and the object that comes back is wrapped with false as the second GetRXObject
    /// argument.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_queryXSwigExplicitOdDbRadialDimensionObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the chord point from the native object. The native entry returns a pointer to a point,
    /// which is wrapped in a new OdGePoint3d with true in the position where this class's own
    /// constructor takes cMemoryOwn. Each call builds a fresh OdGePoint3d wrapper.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d chordPoint() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_chordPoint(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the raw handle of arg0 to the native entry and keeps no managed reference to it
    /// afterwards. A later chordPoint call returns a newly built OdGePoint3d rather than arg0
    /// itself.
    /// </summary>
    public void setChordPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_setChordPoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copies from pSource, using the same override-aware choice of native entry as isA, keyed on
    /// copyFrom(OdRxObject) in swigMethodTypes2. The method returns void, so a failure can only
    /// arrive as the pending exception checked after the call.
    /// </summary>
    public override void copyFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pSource) {
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_copyFromSwigExplicitOdDbRadialDimensionObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_copyFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads this object's DXF fields through pFiler and returns the native status. The native
    /// entry returns a plain int, which is cast here to OdResult; whatever number native code
    /// returns is taken as that enum value without a range check. The explicit entry is chosen when
    /// a subclass overrides dxfInFields(OdDbDxfFiler), which is slot 23.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_dxfInFieldsSwigExplicitOdDbRadialDimensionObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// The writing counterpart of dxfInFields. It chooses between the explicit and virtual native
    /// entries on an override of dxfOutFields(OdDbDxfFiler), listed in swigMethodTypes24. It
    /// returns nothing, so errors arrive only as the pending exception.
    /// </summary>
    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_dxfOutFieldsSwigExplicitOdDbRadialDimensionObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes a raw native pointer instead of a wrapper, so it can be called without a managed
    /// wrapper for that object. It returns the class name string reported by the native entry,
    /// after the usual pending-exception check.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native object and wraps it with true as the second GetRXObject argument, the
    /// same flag that cast uses. A native error raised during creation surfaces as a managed
    /// exception only after the wrapping step has run.
    /// </summary>
    public static OdDbRadialDimensionObjectContextData createObject() {
      global::System.IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_createObject();
      OdDbRadialDimensionObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbRadialDimensionObjectContextData>(cPtr, true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Registers managed overrides with the native object. For each of the 92 virtual slots it
    /// checks, by method name and exact parameter types, whether a subclass overrides that method.
    /// If it does, a delegate to the matching SwigDirectorMethod is stored in the numbered field;
    /// if not, the field stays null. Slot n ties together the name here, swigMethodTypesn, the
    /// delegate type _n and swigDelegaten, so adding or removing one method means renumbering all
    /// four lists in step.
    /// </summary>
    private void SwigDirectorConnect() {
      // Reflection runs once per slot, at connect time. Five forward methods in this class repeat
      // the same check on each call: queryX, isA, copyFrom, dxfInFields and dxfOutFields.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbRadialDimensionObjectContextData_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbRadialDimensionObjectContextData_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbRadialDimensionObjectContextData_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbRadialDimensionObjectContextData_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbRadialDimensionObjectContextData_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbRadialDimensionObjectContextData_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbRadialDimensionObjectContextData_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbRadialDimensionObjectContextData_7(SwigDirectorMethodgsNode);
      // The check names only the managed virtual method. The delegate points at a private adapter
      // that takes the raw pointer, wraps it as an OdGiViewportDraw and calls that method.
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbRadialDimensionObjectContextData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbRadialDimensionObjectContextData_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbRadialDimensionObjectContextData_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbRadialDimensionObjectContextData_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbRadialDimensionObjectContextData_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbRadialDimensionObjectContextData_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbRadialDimensionObjectContextData_14(SwigDirectorMethodsubHandOverTo);
      // The three subSwapIdWith overloads share one name and are told apart only by
      // swigMethodTypes15, 16 and 17, which list three, two and one parameters. Each overload gets
      // its own delegate and adapter, so native code can call back into exactly the overload it
      // invoked.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbRadialDimensionObjectContextData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbRadialDimensionObjectContextData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbRadialDimensionObjectContextData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbRadialDimensionObjectContextData_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbRadialDimensionObjectContextData_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbRadialDimensionObjectContextData_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbRadialDimensionObjectContextData_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbRadialDimensionObjectContextData_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbRadialDimensionObjectContextData_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbRadialDimensionObjectContextData_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbRadialDimensionObjectContextData_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbRadialDimensionObjectContextData_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbRadialDimensionObjectContextData_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbRadialDimensionObjectContextData_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbRadialDimensionObjectContextData_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbRadialDimensionObjectContextData_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbRadialDimensionObjectContextData_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbRadialDimensionObjectContextData_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbRadialDimensionObjectContextData_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbRadialDimensionObjectContextData_34(SwigDirectorMethodxmitPropagateModify);
      // appendToOwner is matched with a by-reference OdDbIdMapping in swigMethodTypes35. An
      // override declared without ref therefore does not match and leaves slot 35 null.
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbRadialDimensionObjectContextData_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbRadialDimensionObjectContextData_36(SwigDirectorMethodcopied);
      // erased has two overloads, (OdDbObject, bool) in slot 37 and (OdDbObject) in slot 38.
      // Overriding one of them does not register the other.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbRadialDimensionObjectContextData_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbRadialDimensionObjectContextData_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbRadialDimensionObjectContextData_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbRadialDimensionObjectContextData_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbRadialDimensionObjectContextData_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbRadialDimensionObjectContextData_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbRadialDimensionObjectContextData_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbRadialDimensionObjectContextData_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbRadialDimensionObjectContextData_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbRadialDimensionObjectContextData_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbRadialDimensionObjectContextData_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbRadialDimensionObjectContextData_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbRadialDimensionObjectContextData_49(SwigDirectorMethodcopyMeFrom);
      // getObjectSaveVersion fills slots 50 and 51. Slot 50 matches the overload with an out
      // MaintReleaseVer, and slot 51 matches the overload that takes only the filer.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbRadialDimensionObjectContextData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbRadialDimensionObjectContextData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      // decomposeForSave fills slots 52 and 53. The second overload adds a leading OdDb_SaveType,
      // and both end in an out bool, matched through MakeByRefType.
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbRadialDimensionObjectContextData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbRadialDimensionObjectContextData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbRadialDimensionObjectContextData_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbRadialDimensionObjectContextData_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbRadialDimensionObjectContextData_56(SwigDirectorMethodsetField);
      // removeField fills two slots: slot 57 for the overload taking an OdDbObjectId and slot 58
      // for the overload taking a field name string. Their adapters also return different things:
      // an int status for slot 57 and an id handle for slot 58.
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbRadialDimensionObjectContextData_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbRadialDimensionObjectContextData_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbRadialDimensionObjectContextData_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbRadialDimensionObjectContextData_60(SwigDirectorMethodsubGetClassID);
      if (SwigDerivedClassHasMethod("dwgInContextData", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbRadialDimensionObjectContextData_61(SwigDirectorMethoddwgInContextData);
      if (SwigDerivedClassHasMethod("dwgOutContextData", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbRadialDimensionObjectContextData_62(SwigDirectorMethoddwgOutContextData);
      if (SwigDerivedClassHasMethod("context", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbRadialDimensionObjectContextData_63(SwigDirectorMethodcontext);
      if (SwigDerivedClassHasMethod("matchesContext", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbRadialDimensionObjectContextData_64(SwigDirectorMethodmatchesContext);
      if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbRadialDimensionObjectContextData_65(SwigDirectorMethodsetContext);
      if (SwigDerivedClassHasMethod("setContextToNull", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbRadialDimensionObjectContextData_66(SwigDirectorMethodsetContextToNull);
      if (SwigDerivedClassHasMethod("getScale", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbRadialDimensionObjectContextData_67(SwigDirectorMethodgetScale);
      if (SwigDerivedClassHasMethod("blockIndex", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateOdDbRadialDimensionObjectContextData_68(SwigDirectorMethodblockIndex);
      if (SwigDerivedClassHasMethod("setBlockIndex", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateOdDbRadialDimensionObjectContextData_69(SwigDirectorMethodsetBlockIndex);
      if (SwigDerivedClassHasMethod("hasOverride", swigMethodTypes70))
        swigDelegate70 = new SwigDelegateOdDbRadialDimensionObjectContextData_70(SwigDirectorMethodhasOverride);
      if (SwigDerivedClassHasMethod("setOverride", swigMethodTypes71))
        swigDelegate71 = new SwigDelegateOdDbRadialDimensionObjectContextData_71(SwigDirectorMethodsetOverride);
      // Slots 72 to 91 cover the dimension-specific getters and setters, matched with their short,
      // bool, double or OdGePoint2d parameter types from swigMethodTypes72 to 91.
      if (SwigDerivedClassHasMethod("dimatfit", swigMethodTypes72))
        swigDelegate72 = new SwigDelegateOdDbRadialDimensionObjectContextData_72(SwigDirectorMethoddimatfit);
      if (SwigDerivedClassHasMethod("dimsoxd", swigMethodTypes73))
        swigDelegate73 = new SwigDelegateOdDbRadialDimensionObjectContextData_73(SwigDirectorMethoddimsoxd);
      if (SwigDerivedClassHasMethod("dimtix", swigMethodTypes74))
        swigDelegate74 = new SwigDelegateOdDbRadialDimensionObjectContextData_74(SwigDirectorMethoddimtix);
      if (SwigDerivedClassHasMethod("dimtmove", swigMethodTypes75))
        swigDelegate75 = new SwigDelegateOdDbRadialDimensionObjectContextData_75(SwigDirectorMethoddimtmove);
      if (SwigDerivedClassHasMethod("dimtofl", swigMethodTypes76))
        swigDelegate76 = new SwigDelegateOdDbRadialDimensionObjectContextData_76(SwigDirectorMethoddimtofl);
      if (SwigDerivedClassHasMethod("setDimatfit", swigMethodTypes77))
        swigDelegate77 = new SwigDelegateOdDbRadialDimensionObjectContextData_77(SwigDirectorMethodsetDimatfit);
      if (SwigDerivedClassHasMethod("setDimsoxd", swigMethodTypes78))
        swigDelegate78 = new SwigDelegateOdDbRadialDimensionObjectContextData_78(SwigDirectorMethodsetDimsoxd);
      if (SwigDerivedClassHasMethod("setDimtix", swigMethodTypes79))
        swigDelegate79 = new SwigDelegateOdDbRadialDimensionObjectContextData_79(SwigDirectorMethodsetDimtix);
      if (SwigDerivedClassHasMethod("setDimtmove", swigMethodTypes80))
        swigDelegate80 = new SwigDelegateOdDbRadialDimensionObjectContextData_80(SwigDirectorMethodsetDimtmove);
      if (SwigDerivedClassHasMethod("setDimtofl", swigMethodTypes81))
        swigDelegate81 = new SwigDelegateOdDbRadialDimensionObjectContextData_81(SwigDirectorMethodsetDimtofl);
      if (SwigDerivedClassHasMethod("defTextLocation", swigMethodTypes82))
        swigDelegate82 = new SwigDelegateOdDbRadialDimensionObjectContextData_82(SwigDirectorMethoddefTextLocation);
      if (SwigDerivedClassHasMethod("textLocation", swigMethodTypes83))
        swigDelegate83 = new SwigDelegateOdDbRadialDimensionObjectContextData_83(SwigDirectorMethodtextLocation);
      if (SwigDerivedClassHasMethod("textRotation", swigMethodTypes84))
        swigDelegate84 = new SwigDelegateOdDbRadialDimensionObjectContextData_84(SwigDirectorMethodtextRotation);
      if (SwigDerivedClassHasMethod("getArrowFirstIsFlipped", swigMethodTypes85))
        swigDelegate85 = new SwigDelegateOdDbRadialDimensionObjectContextData_85(SwigDirectorMethodgetArrowFirstIsFlipped);
      if (SwigDerivedClassHasMethod("getArrowSecondIsFlipped", swigMethodTypes86))
        swigDelegate86 = new SwigDelegateOdDbRadialDimensionObjectContextData_86(SwigDirectorMethodgetArrowSecondIsFlipped);
      if (SwigDerivedClassHasMethod("setDefTextLocation", swigMethodTypes87))
        swigDelegate87 = new SwigDelegateOdDbRadialDimensionObjectContextData_87(SwigDirectorMethodsetDefTextLocation);
      if (SwigDerivedClassHasMethod("setTextLocation", swigMethodTypes88))
        swigDelegate88 = new SwigDelegateOdDbRadialDimensionObjectContextData_88(SwigDirectorMethodsetTextLocation);
      if (SwigDerivedClassHasMethod("setTextRotation", swigMethodTypes89))
        swigDelegate89 = new SwigDelegateOdDbRadialDimensionObjectContextData_89(SwigDirectorMethodsetTextRotation);
      if (SwigDerivedClassHasMethod("setArrowFirstIsFlipped", swigMethodTypes90))
        swigDelegate90 = new SwigDelegateOdDbRadialDimensionObjectContextData_90(SwigDirectorMethodsetArrowFirstIsFlipped);
      if (SwigDerivedClassHasMethod("setArrowSecondIsFlipped", swigMethodTypes91))
        swigDelegate91 = new SwigDelegateOdDbRadialDimensionObjectContextData_91(SwigDirectorMethodsetArrowSecondIsFlipped);
      // Passes every slot in order from 0 to 91, null or not. The delegates stay referenced from
      // instance fields, so while this wrapper is alive the garbage collector cannot reclaim a
      // delegate whose function pointer native code still holds.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionObjectContextData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83, swigDelegate84, swigDelegate85, swigDelegate86, swigDelegate87, swigDelegate88, swigDelegate89, swigDelegate90, swigDelegate91);
    }

    /// <summary>
    /// Looks up an instance method, public or not, on the runtime type with exactly the given
    /// parameter types. It then reports whether the class that declares the found method is a
    /// strict subclass of this one. On a plain instance of this class the method is declared here
    /// or in a base class, so the answer is false; on a subclass MyData that overrides isA the
    /// declaring type is MyData, so the answer is true. IsSubclassOf returns false for the type
    /// itself, which is what excludes this class's own overrides.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // The null binder and null modifiers select default binding. Parameters declared ref or out
      // only match ByRef types, which is why some swigMethodTypes arrays use MakeByRefType.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbRadialDimensionObjectContextData));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native callback for slot 0. The incoming protocolClass pointer is wrapped as an OdRxClass,
    /// the virtual queryX runs and resolves to the subclass override, and the raw handle of the
    /// result goes back to native code through OdRxObject.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Native callback for slot 1. It converts the OdRxClass returned by the override to its raw
    /// handle through OdRxClass.getCPtr, so only the pointer, not the wrapper, crosses to native
    /// code.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Native callback for slot 2 and the model for every void callback below. It wraps the
    /// pointer, calls the virtual method, and turns any managed exception into a native error so
    /// the exception does not unwind through native frames. OdEdEmptyInput, OdEdOtherInput and
    /// OdError all go to throw_native_OdError with the exception object. Anything else goes to
    /// throw_native_exception_string, which receives only the exception's text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        // The specific catch clauses must come before the System.Exception clause, because C#
        // rejects a catch clause that an earlier, more general one already covers.
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        // ToString includes the exception's type name, message and stack trace, so that combined
        // text is what native code receives for failures that are not OdError exceptions.
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 3. The enum returned by drawableType is cast to int, the return
    /// type of the slot-3 delegate.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    /// <summary>
    /// Native callback for slot 4. The bool from the override is returned as it is; the delegate's
    /// bool return type handles the conversion for native code.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Native callback for slot 5. Callbacks that return a value and may throw use a Func that is
    /// invoked at once, so that each catch can pass the error to native code and then rethrow it.
    /// Every path of a value-returning lambda must return or throw, and the rethrow after each
    /// native call satisfies that rule. On the normal path, the raw handle of the OdDbStub that
    /// id() returns goes back.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      return new global::System.Func<global::System.IntPtr>(() => {
        try {
          QUALENIX.Kernel.TD_RootIntegrated.OdDbStub r = id();
          return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(r).Handle;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch(System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })
      ();
    }

    /// <summary>
    /// Native callback for slot 6. The node pointer is wrapped as an OdGsCache before the override
    /// sees it, and errors are forwarded with the same four catch clauses as copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 7. It returns the raw handle of the OdGsCache that gsNode() gives
    /// back, read through OdGsCache.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Native callback for slot 8. The vd pointer is wrapped as an OdGiViewportDraw, and the uint
    /// flags from the override are returned unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Native callback for slot 9. It takes no arguments and passes the uint flags straight back.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// Native callback for slot 10. It builds a new OdDbObjectId around ownerId with true as the
    /// second argument. setBlockIndex and removeField(OdDbObjectId) also pass true, while
    /// subSwapIdWith, addPersistentReactor, removePersistentReactor and objectClosed pass false.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
      try {
        setOwnerId(new OdDbObjectId(ownerId, true));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 11. The int mode is cast to OdDb_OpenMode and the result is cast
    /// back to int. The cast does not check the range, so a number outside the named enum members
    /// reaches the override unchanged.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((OdDb_OpenMode)mode);
    }

    /// <summary>
    /// Native callback for slot 12. It takes no arguments; only the exception forwarding surrounds
    /// the call.
    /// </summary>
    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 13. The erasing flag passes through, and the override's result is
    /// cast to int for native code.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    /// <summary>
    /// Native callback for slot 14. pNewObject is wrapped as an OdDbObject, using the same
    /// GetRXObject flags as the other object-pointer arguments.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
      try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 15, the three-argument subSwapIdWith. The id is wrapped with false
    /// as its second argument, and both bool flags pass through.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 16. It calls the two-argument subSwapIdWith overload.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 17. It calls the one-argument subSwapIdWith overload with only the
    /// wrapped id.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 18. A null native pointer becomes a null managed argument instead
    /// of a wrapper around IntPtr.Zero, so an override must accept null; composeForLoad does the
    /// same. A non-null pointer gets a new OdDbAuditInfo with false as its second argument.
    /// </summary>
    private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
      try {
        audit((pAuditInfo == global::System.IntPtr.Zero) ?
          null : new OdDbAuditInfo(pAuditInfo, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 19. The filer pointer is wrapped as an OdDbDxfFiler, and the
    /// override's status is returned as int.
    /// </summary>
    private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
      return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Native callback for slot 20, the void DXF writer. Errors from the override are forwarded to
    /// native code.
    /// </summary>
    private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
      try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 21. The filer is wrapped as an OdDbDwgFiler, and the result is cast
    /// to int for native code.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Native callback for slot 22. It calls the DWG field writer with the wrapped OdDbDwgFiler.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 23, reached when a subclass overrides dxfInFields. The virtual call
    /// runs that override. If the override calls base.dxfInFields, the forward method above picks
    /// the explicit entry, which runs the native version and does not re-enter this callback.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Native callback for slot 24. It mirrors slot 23 for dxfOutFields, and the explicit entry in
    /// the forward method likewise stops base calls from looping back here.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 25. It wraps the filer as an OdDbDxfFiler and returns the
    /// override's status as int.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
      return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Native callback for slot 26. It is the void writer for the same filer type as slot 25.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
      try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 27. The result of mergeStyle is cast to int.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// Native callback for slot 28. regappName arrives as a zero-terminated wide string and is
    /// marshalled to a managed string because of the LPWStr attribute. The OdResBuf returned by the
    /// override is reduced to its raw handle through OdResBuf.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
      return OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    /// <summary>
    /// Native callback for slot 29. The resbuf pointer is wrapped as an OdResBuf before setXData
    /// runs.
    /// </summary>
    private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
      try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 30. The two pointers are wrapped separately, as an OdDbDwgFiler and
    /// an OdRxClass, in the order the override declares them.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
      try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 31. The reactor id is wrapped with false as its second argument.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
      try {
        addPersistentReactor(new OdDbObjectId(objId, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 32. It mirrors slot 31 for removing a reactor.
    /// </summary>
    private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
      try {
        removePersistentReactor(new OdDbObjectId(objId, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 33. The sub-object pointer is wrapped as an OdDbObject.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
      try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 34. It takes no arguments; only the exception forwarding surrounds
    /// the call.
    /// </summary>
    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 35. idMap arrives packed because the override takes the mapping by
    /// ref and may replace it. director_UnpackData splits the packed value into the mapping pointer
    /// and callback data. The mapping is wrapped and passed by ref, and the finally block then
    /// checks whether the override swapped it for another mapping.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
      global::System.IntPtr swig_unpacked_data0;
      global::System.IntPtr callback_data1;
      // swig_unpacked_data0 is the mapping pointer as received, and callback_data1 is what
      // director_callUpdateFunction needs if the mapping changes.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swig_unpacked_data0, out callback_data1);
      // Wrapped with true as the third GetRXObject argument, where the other callback arguments
      // pass false.
      OdDbIdMapping idMapSwig_unpacked = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(swig_unpacked_data0, false, true);
      try {
        // The id pair is wrapped with false as its second argument, and the owner pointer is
        // wrapped as an OdDbObject.
        appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMapSwig_unpacked);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      } finally {
        // Runs in finally, so the write-back and the free happen even when the override threw and
        // the error was forwarded above. For example, an override that assigns idMap to another
        // mapping produces a different handle, so the update function is called with the new
        // pointer. An override that only uses the mapping leaves the handle unchanged, and the
        // update call is skipped.
        global::System.IntPtr swig_unpacked_data_out0 = OdDbIdMapping.getCPtr(idMapSwig_unpacked).Handle;
        if (swig_unpacked_data0 != swig_unpacked_data_out0) {
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(callback_data1, swig_unpacked_data_out0);
        }
        // Frees the packed idMap data on every path. It comes last, after the update step is done.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Native callback for slot 36. Both pointers are wrapped as OdDbObject in the order received,
    /// the source first and the new copy second.
    /// </summary>
    private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
      try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 37, the erased overload that takes a flag. The flag passes through
    /// unchanged.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 38, the erased overload without a flag.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 39. Like slots 40 to 46 and 48, it wraps a single object pointer as
    /// an OdDbObject.
    /// </summary>
    private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
      try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 40. It uses the same single-object pattern as goodbye.
    /// </summary>
    private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
      try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 41. It wraps the notifying object and forwards errors to native
    /// code.
    /// </summary>
    private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
      try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 42. It wraps two objects, the parent first and the changed
    /// sub-object second.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
      try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 43. It uses the single-object pattern.
    /// </summary>
    private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
      try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 44. It uses the single-object pattern.
    /// </summary>
    private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
      try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 45. It uses the single-object pattern.
    /// </summary>
    private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
      try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 46. It uses the single-object pattern.
    /// </summary>
    private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
      try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 47. It differs from its neighbours by receiving an id, which is
    /// wrapped in a new OdDbObjectId with false as its second argument.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
      try {
        objectClosed(new OdDbObjectId(objectId, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 48. It uses the single-object pattern.
    /// </summary>
    private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
      try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 49. The source pointer is wrapped as a general OdRxObject, as
    /// copyFrom does.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
      try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 50. The filer is wrapped as an OdDbFiler, pMaintVer is the local
    /// given to the override's out parameter, and the version result is cast to int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    /// <summary>
    /// Native callback for slot 51. It calls the overload that takes only the filer and returns its
    /// result as int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Native callback for slot 52. ver is cast to DwgVersion, and replaceId is wrapped with false
    /// as its second argument. exchangeXData is the local given to the override's out parameter.
    /// The OdDbObject the override returns goes back as its raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Native callback for slot 53. It is the same as slot 52, except that format is first cast to
    /// OdDb_SaveType.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Native callback for slot 54. Both ints are cast to their enums, and the audit info becomes
    /// null when the pointer is zero, as in audit.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
      try {
        composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ?
          null : new OdDbAuditInfo(pAuditInfo, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 55. It returns the raw handle of the OdGiDrawable from the
    /// override, read through OdGiDrawable.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// Native callback for slot 56. fieldName is marshalled from a wide string and pField is
    /// wrapped as an OdDbField. It uses the same immediately invoked Func as id, so the returned
    /// OdDbObjectId can go back as a handle while errors are still forwarded and rethrown.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
      return new global::System.Func<global::System.IntPtr>(() => {
        try {
          OdDbObjectId r = setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false));
          return OdDbObjectId.getCPtr(r).Handle;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch(System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })
      ();
    }

    /// <summary>
    /// Native callback for slot 57. It wraps fieldId with true as its second argument and returns
    /// the override's status as int.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
      return (int)removeField(new OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// Native callback for slot 58. It looks the field up by name and returns the resulting id's
    /// handle, using the same Func pattern as setField.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
      return new global::System.Func<global::System.IntPtr>(() => {
        try {
          OdDbObjectId r = removeField(fieldName);
          return OdDbObjectId.getCPtr(r).Handle;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch(System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })
      ();
    }

    /// <summary>
    /// Native callback for slot 59. The class pointer is wrapped as an OdRxClass, and the class
    /// returned by the override goes back as a handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// Native callback for slot 60. The pointer passes through unwrapped, since the override itself
    /// takes an IntPtr, and the result is cast to int.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
      return (int)subGetClassID(pClsid);
    }

    /// <summary>
    /// Native callback for slot 61. It wraps the filer as an OdDbDwgFiler and returns the status as
    /// int.
    /// </summary>
    private int SwigDirectorMethoddwgInContextData(global::System.IntPtr arg0) {
      return (int)dwgInContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
    }

    /// <summary>
    /// Native callback for slot 62. It is the void writer for the same filer type as slot 61.
    /// </summary>
    private void SwigDirectorMethoddwgOutContextData(global::System.IntPtr arg0) {
      try {
        dwgOutContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 63. It returns the handle of the OdDbObjectContext from the
    /// override, read through OdDbObjectContext.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodcontext() {
      return OdDbObjectContext.getCPtr(context()).Handle;
    }

    /// <summary>
    /// Native callback for slot 64. The context pointer is wrapped, and the bool result is returned
    /// unchanged.
    /// </summary>
    private bool SwigDirectorMethodmatchesContext(global::System.IntPtr arg0) {
      return matchesContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
    }

    /// <summary>
    /// Native callback for slot 65. It wraps the context pointer and forwards errors to native
    /// code.
    /// </summary>
    private void SwigDirectorMethodsetContext(global::System.IntPtr arg0) {
      try {
        setContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 66. It takes no arguments; only the exception forwarding surrounds
    /// the call.
    /// </summary>
    private void SwigDirectorMethodsetContextToNull() {
      try {
        setContextToNull();
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 67. The override's out double is matched through
    /// typeof(double).MakeByRefType() in swigMethodTypes67, and its status is returned as int.
    /// </summary>
    private int SwigDirectorMethodgetScale(double arg0) {
      return (int)getScale(out arg0);
    }

    /// <summary>
    /// Native callback for slot 68. It returns the handle of the OdDbObjectId from blockIndex(),
    /// using the Func pattern so that errors can be forwarded and rethrown.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodblockIndex() {
      return new global::System.Func<global::System.IntPtr>(() => {
        try {
          OdDbObjectId r = blockIndex();
          return OdDbObjectId.getCPtr(r).Handle;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch(System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })
      ();
    }

    /// <summary>
    /// Native callback for slot 69. It wraps arg0 in a new OdDbObjectId with true as its second
    /// argument, as setOwnerId does.
    /// </summary>
    private void SwigDirectorMethodsetBlockIndex(global::System.IntPtr arg0) {
      try {
        setBlockIndex(new OdDbObjectId(arg0, true));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 70. The int is cast to OdDbDimensionObjectContextData_OverrideCode
    /// without a range check.
    /// </summary>
    private bool SwigDirectorMethodhasOverride(int arg0) {
      return hasOverride((OdDbDimensionObjectContextData_OverrideCode)arg0);
    }

    /// <summary>
    /// Native callback for slot 71. It makes the same cast as slot 70 and passes the bool flag
    /// through.
    /// </summary>
    private void SwigDirectorMethodsetOverride(int arg0, bool arg1) {
      try {
        setOverride((OdDbDimensionObjectContextData_OverrideCode)arg0, arg1);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 72. The short is returned unchanged, matching the delegate's short
    /// return type.
    /// </summary>
    private short SwigDirectorMethoddimatfit() {
      return dimatfit();
    }

    /// <summary>
    /// Native callback for slot 73. It returns the bool unchanged.
    /// </summary>
    private bool SwigDirectorMethoddimsoxd() {
      return dimsoxd();
    }

    /// <summary>
    /// Native callback for slot 74. It returns the bool unchanged.
    /// </summary>
    private bool SwigDirectorMethoddimtix() {
      return dimtix();
    }

    /// <summary>
    /// Native callback for slot 75. It returns the short unchanged.
    /// </summary>
    private short SwigDirectorMethoddimtmove() {
      return dimtmove();
    }

    /// <summary>
    /// Native callback for slot 76. It returns the bool unchanged.
    /// </summary>
    private bool SwigDirectorMethoddimtofl() {
      return dimtofl();
    }

    /// <summary>
    /// Native callback for slot 77. It passes the short to the override and forwards errors to
    /// native code.
    /// </summary>
    private void SwigDirectorMethodsetDimatfit(short arg0) {
      try {
        setDimatfit(arg0);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 78. It passes the bool to the override.
    /// </summary>
    private void SwigDirectorMethodsetDimsoxd(bool arg0) {
      try {
        setDimsoxd(arg0);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 79. It passes the bool to the override.
    /// </summary>
    private void SwigDirectorMethodsetDimtix(bool arg0) {
      try {
        setDimtix(arg0);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 80. It passes the short to the override.
    /// </summary>
    private void SwigDirectorMethodsetDimtmove(short arg0) {
      try {
        setDimtmove(arg0);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 81. It passes the bool to the override.
    /// </summary>
    private void SwigDirectorMethodsetDimtofl(bool arg0) {
      try {
        setDimtofl(arg0);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 82. It returns the override's bool unchanged.
    /// </summary>
    private bool SwigDirectorMethoddefTextLocation() {
      return defTextLocation();
    }

    /// <summary>
    /// Native callback for slot 83. It returns the handle of the OdGePoint2d from textLocation(),
    /// using the Func pattern with rethrow.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodtextLocation() {
      return new global::System.Func<global::System.IntPtr>(() => {
        try {
          QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d r = textLocation();
          return QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(r).Handle;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch(System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })
      ();
    }

    /// <summary>
    /// Native callback for slot 84. It returns the double unchanged.
    /// </summary>
    private double SwigDirectorMethodtextRotation() {
      return textRotation();
    }

    /// <summary>
    /// Native callback for slot 85. It returns the bool unchanged.
    /// </summary>
    private bool SwigDirectorMethodgetArrowFirstIsFlipped() {
      return getArrowFirstIsFlipped();
    }

    /// <summary>
    /// Native callback for slot 86. It returns the bool unchanged.
    /// </summary>
    private bool SwigDirectorMethodgetArrowSecondIsFlipped() {
      return getArrowSecondIsFlipped();
    }

    /// <summary>
    /// Native callback for slot 87. It passes the bool to the override.
    /// </summary>
    private void SwigDirectorMethodsetDefTextLocation(bool arg0) {
      try {
        setDefTextLocation(arg0);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 88. It wraps the point pointer in a new OdGePoint2d with false as
    /// its second argument.
    /// </summary>
    private void SwigDirectorMethodsetTextLocation(global::System.IntPtr arg0) {
      try {
        setTextLocation(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(arg0, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 89. It passes the double to the override.
    /// </summary>
    private void SwigDirectorMethodsetTextRotation(double arg0) {
      try {
        setTextRotation(arg0);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 90. It passes the bool to the override.
    /// </summary>
    private void SwigDirectorMethodsetArrowFirstIsFlipped(bool arg0) {
      try {
        setArrowFirstIsFlipped(arg0);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native callback for slot 91, the last slot. It passes the bool to the override.
    /// </summary>
    private void SwigDirectorMethodsetArrowSecondIsFlipped(bool arg0) {
      try {
        setArrowSecondIsFlipped(arg0);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Parameter lists for the reflection lookups in SwigDerivedClassHasMethod, one per slot and
    /// numbered like the delegates. They are static because they describe the type, not an
    /// instance. They list the managed parameter types of the overridable methods, not the IntPtr
    /// and int types that the callbacks receive.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array matches only an overload with no parameters.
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
    /// Slots 15, 16 and 17 are the three subSwapIdWith overloads, with three, two and one
    /// parameters.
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
    /// The ByRef OdDbIdMapping matches the ref parameter of appendToOwner; a plain
    /// typeof(OdDbIdMapping) would not match it.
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
    /// The ByRef MaintReleaseVer matches the out parameter of the first getObjectSaveVersion
    /// overload.
    /// </summary>
    private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(OdDbFiler) };
    /// <summary>
    /// The ByRef bool matches the out exchangeXData parameter of both decomposeForSave overloads.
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
    /// typeof(IntPtr) is listed because subGetClassID itself takes a raw pointer.
    /// </summary>
    private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(global::System.IntPtr) };
    private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(OdDbDwgFiler) };
    private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] { typeof(OdDbDwgFiler) };
    private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes64 = new global::System.Type[] { typeof(OdDbObjectContext) };
    private static global::System.Type[] swigMethodTypes65 = new global::System.Type[] { typeof(OdDbObjectContext) };
    private static global::System.Type[] swigMethodTypes66 = new global::System.Type[] {  };
    /// <summary>
    /// The ByRef double matches the out parameter of getScale.
    /// </summary>
    private static global::System.Type[] swigMethodTypes67 = new global::System.Type[] { typeof(double).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes68 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes69 = new global::System.Type[] { typeof(OdDbObjectId) };
    /// <summary>
    /// The override code is matched by its enum type, although the slot-70 callback receives a
    /// plain int.
    /// </summary>
    private static global::System.Type[] swigMethodTypes70 = new global::System.Type[] { typeof(OdDbDimensionObjectContextData_OverrideCode) };
    private static global::System.Type[] swigMethodTypes71 = new global::System.Type[] { typeof(OdDbDimensionObjectContextData_OverrideCode), typeof(bool) };
    private static global::System.Type[] swigMethodTypes72 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes73 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes74 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes75 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes76 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes77 = new global::System.Type[] { typeof(short) };
    private static global::System.Type[] swigMethodTypes78 = new global::System.Type[] { typeof(bool) };
    private static global::System.Type[] swigMethodTypes79 = new global::System.Type[] { typeof(bool) };
    private static global::System.Type[] swigMethodTypes80 = new global::System.Type[] { typeof(short) };
    private static global::System.Type[] swigMethodTypes81 = new global::System.Type[] { typeof(bool) };
    private static global::System.Type[] swigMethodTypes82 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes83 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes84 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes85 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes86 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes87 = new global::System.Type[] { typeof(bool) };
    private static global::System.Type[] swigMethodTypes88 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d) };
    private static global::System.Type[] swigMethodTypes89 = new global::System.Type[] { typeof(double) };
    private static global::System.Type[] swigMethodTypes90 = new global::System.Type[] { typeof(bool) };
    private static global::System.Type[] swigMethodTypes91 = new global::System.Type[] { typeof(bool) };

    /// <summary>
    /// Signatures that native code calls through. Objects travel as IntPtr, enums and status codes
    /// as int, and strings as LPWStr. Delegate n matches the SwigDirectorMethod for slot n. A
    /// mismatch with the native callback's signature would not fail to compile but would corrupt
    /// the call at run time.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionObjectContextData_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionObjectContextData_1();
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdDbRadialDimensionObjectContextData_3();
    public delegate bool SwigDelegateOdDbRadialDimensionObjectContextData_4();
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionObjectContextData_5();
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_6(global::System.IntPtr pNode);
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionObjectContextData_7();
    public delegate uint SwigDelegateOdDbRadialDimensionObjectContextData_8(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdDbRadialDimensionObjectContextData_9();
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_10(global::System.IntPtr ownerId);
    /// <summary>
    /// mode arrives as int and is cast to OdDb_OpenMode inside the adapter.
    /// </summary>
    public delegate int SwigDelegateOdDbRadialDimensionObjectContextData_11(int mode);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_12();
    public delegate int SwigDelegateOdDbRadialDimensionObjectContextData_13(bool erasing);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_14(global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_16(global::System.IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_17(global::System.IntPtr otherId);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_18(global::System.IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbRadialDimensionObjectContextData_19(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_20(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbRadialDimensionObjectContextData_21(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_22(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbRadialDimensionObjectContextData_23(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_24(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbRadialDimensionObjectContextData_25(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_26(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbRadialDimensionObjectContextData_27();
    /// <summary>
    /// The LPWStr attribute makes native code hand over a zero-terminated wide string, which
    /// arrives here as a managed string.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionObjectContextData_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_29(global::System.IntPtr pRb);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_31(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_32(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_33(global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_34();
    /// <summary>
    /// idMap is the packed value that director_UnpackData splits apart, not a direct mapping
    /// pointer.
    /// </summary>
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_37(global::System.IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_38(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_39(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_40(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_41(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_43(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_44(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_45(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_46(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_47(global::System.IntPtr objectId);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_48(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_49(global::System.IntPtr pSource);
    /// <summary>
    /// MaintReleaseVer crosses by value in this signature, while the override's parameter is
    /// declared out.
    /// </summary>
    public delegate int SwigDelegateOdDbRadialDimensionObjectContextData_50(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbRadialDimensionObjectContextData_51(global::System.IntPtr pFiler);
    /// <summary>
    /// exchangeXData crosses by value in this signature, while the override's parameter is declared
    /// out.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionObjectContextData_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionObjectContextData_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_54(int format, int version, global::System.IntPtr pAuditInfo);
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionObjectContextData_55();
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionObjectContextData_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
    public delegate int SwigDelegateOdDbRadialDimensionObjectContextData_57(global::System.IntPtr fieldId);
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionObjectContextData_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionObjectContextData_59(global::System.IntPtr pClass);
    public delegate int SwigDelegateOdDbRadialDimensionObjectContextData_60(global::System.IntPtr pClsid);
    public delegate int SwigDelegateOdDbRadialDimensionObjectContextData_61(global::System.IntPtr arg0);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_62(global::System.IntPtr arg0);
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionObjectContextData_63();
    public delegate bool SwigDelegateOdDbRadialDimensionObjectContextData_64(global::System.IntPtr arg0);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_65(global::System.IntPtr arg0);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_66();
    /// <summary>
    /// The double crosses by value here, while the override's parameter is declared out.
    /// </summary>
    public delegate int SwigDelegateOdDbRadialDimensionObjectContextData_67(double arg0);
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionObjectContextData_68();
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_69(global::System.IntPtr arg0);
    public delegate bool SwigDelegateOdDbRadialDimensionObjectContextData_70(int arg0);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_71(int arg0, bool arg1);
    /// <summary>
    /// Slots 72 and 75 return short, matching the short values that dimatfit and dimtmove return.
    /// </summary>
    public delegate short SwigDelegateOdDbRadialDimensionObjectContextData_72();
    public delegate bool SwigDelegateOdDbRadialDimensionObjectContextData_73();
    public delegate bool SwigDelegateOdDbRadialDimensionObjectContextData_74();
    public delegate short SwigDelegateOdDbRadialDimensionObjectContextData_75();
    public delegate bool SwigDelegateOdDbRadialDimensionObjectContextData_76();
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_77(short arg0);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_78(bool arg0);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_79(bool arg0);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_80(short arg0);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_81(bool arg0);
    public delegate bool SwigDelegateOdDbRadialDimensionObjectContextData_82();
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionObjectContextData_83();
    public delegate double SwigDelegateOdDbRadialDimensionObjectContextData_84();
    public delegate bool SwigDelegateOdDbRadialDimensionObjectContextData_85();
    public delegate bool SwigDelegateOdDbRadialDimensionObjectContextData_86();
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_87(bool arg0);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_88(global::System.IntPtr arg0);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_89(double arg0);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_90(bool arg0);
    public delegate void SwigDelegateOdDbRadialDimensionObjectContextData_91(bool arg0);

    /// <summary>
    /// Hold the delegates that SwigDirectorConnect gives to native code, one per slot. Each stays
    /// null unless an override was found for that slot. Keeping them in instance fields ties their
    /// lifetime to this wrapper, which matters because native code holds only function pointers,
    /// and those do not keep a delegate alive.
    /// </summary>
    private SwigDelegateOdDbRadialDimensionObjectContextData_0 swigDelegate0;
    private SwigDelegateOdDbRadialDimensionObjectContextData_1 swigDelegate1;
    private SwigDelegateOdDbRadialDimensionObjectContextData_2 swigDelegate2;
    private SwigDelegateOdDbRadialDimensionObjectContextData_3 swigDelegate3;
    private SwigDelegateOdDbRadialDimensionObjectContextData_4 swigDelegate4;
    private SwigDelegateOdDbRadialDimensionObjectContextData_5 swigDelegate5;
    private SwigDelegateOdDbRadialDimensionObjectContextData_6 swigDelegate6;
    private SwigDelegateOdDbRadialDimensionObjectContextData_7 swigDelegate7;
    private SwigDelegateOdDbRadialDimensionObjectContextData_8 swigDelegate8;
    private SwigDelegateOdDbRadialDimensionObjectContextData_9 swigDelegate9;
    private SwigDelegateOdDbRadialDimensionObjectContextData_10 swigDelegate10;
    private SwigDelegateOdDbRadialDimensionObjectContextData_11 swigDelegate11;
    private SwigDelegateOdDbRadialDimensionObjectContextData_12 swigDelegate12;
    private SwigDelegateOdDbRadialDimensionObjectContextData_13 swigDelegate13;
    private SwigDelegateOdDbRadialDimensionObjectContextData_14 swigDelegate14;
    private SwigDelegateOdDbRadialDimensionObjectContextData_15 swigDelegate15;
    private SwigDelegateOdDbRadialDimensionObjectContextData_16 swigDelegate16;
    private SwigDelegateOdDbRadialDimensionObjectContextData_17 swigDelegate17;
    private SwigDelegateOdDbRadialDimensionObjectContextData_18 swigDelegate18;
    private SwigDelegateOdDbRadialDimensionObjectContextData_19 swigDelegate19;
    private SwigDelegateOdDbRadialDimensionObjectContextData_20 swigDelegate20;
    private SwigDelegateOdDbRadialDimensionObjectContextData_21 swigDelegate21;
    private SwigDelegateOdDbRadialDimensionObjectContextData_22 swigDelegate22;
    private SwigDelegateOdDbRadialDimensionObjectContextData_23 swigDelegate23;
    private SwigDelegateOdDbRadialDimensionObjectContextData_24 swigDelegate24;
    private SwigDelegateOdDbRadialDimensionObjectContextData_25 swigDelegate25;
    private SwigDelegateOdDbRadialDimensionObjectContextData_26 swigDelegate26;
    private SwigDelegateOdDbRadialDimensionObjectContextData_27 swigDelegate27;
    private SwigDelegateOdDbRadialDimensionObjectContextData_28 swigDelegate28;
    private SwigDelegateOdDbRadialDimensionObjectContextData_29 swigDelegate29;
    private SwigDelegateOdDbRadialDimensionObjectContextData_30 swigDelegate30;
    private SwigDelegateOdDbRadialDimensionObjectContextData_31 swigDelegate31;
    private SwigDelegateOdDbRadialDimensionObjectContextData_32 swigDelegate32;
    private SwigDelegateOdDbRadialDimensionObjectContextData_33 swigDelegate33;
    private SwigDelegateOdDbRadialDimensionObjectContextData_34 swigDelegate34;
    private SwigDelegateOdDbRadialDimensionObjectContextData_35 swigDelegate35;
    private SwigDelegateOdDbRadialDimensionObjectContextData_36 swigDelegate36;
    private SwigDelegateOdDbRadialDimensionObjectContextData_37 swigDelegate37;
    private SwigDelegateOdDbRadialDimensionObjectContextData_38 swigDelegate38;
    private SwigDelegateOdDbRadialDimensionObjectContextData_39 swigDelegate39;
    private SwigDelegateOdDbRadialDimensionObjectContextData_40 swigDelegate40;
    private SwigDelegateOdDbRadialDimensionObjectContextData_41 swigDelegate41;
    private SwigDelegateOdDbRadialDimensionObjectContextData_42 swigDelegate42;
    private SwigDelegateOdDbRadialDimensionObjectContextData_43 swigDelegate43;
    private SwigDelegateOdDbRadialDimensionObjectContextData_44 swigDelegate44;
    private SwigDelegateOdDbRadialDimensionObjectContextData_45 swigDelegate45;
    private SwigDelegateOdDbRadialDimensionObjectContextData_46 swigDelegate46;
    private SwigDelegateOdDbRadialDimensionObjectContextData_47 swigDelegate47;
    private SwigDelegateOdDbRadialDimensionObjectContextData_48 swigDelegate48;
    private SwigDelegateOdDbRadialDimensionObjectContextData_49 swigDelegate49;
    private SwigDelegateOdDbRadialDimensionObjectContextData_50 swigDelegate50;
    private SwigDelegateOdDbRadialDimensionObjectContextData_51 swigDelegate51;
    private SwigDelegateOdDbRadialDimensionObjectContextData_52 swigDelegate52;
    private SwigDelegateOdDbRadialDimensionObjectContextData_53 swigDelegate53;
    private SwigDelegateOdDbRadialDimensionObjectContextData_54 swigDelegate54;
    private SwigDelegateOdDbRadialDimensionObjectContextData_55 swigDelegate55;
    private SwigDelegateOdDbRadialDimensionObjectContextData_56 swigDelegate56;
    private SwigDelegateOdDbRadialDimensionObjectContextData_57 swigDelegate57;
    private SwigDelegateOdDbRadialDimensionObjectContextData_58 swigDelegate58;
    private SwigDelegateOdDbRadialDimensionObjectContextData_59 swigDelegate59;
    private SwigDelegateOdDbRadialDimensionObjectContextData_60 swigDelegate60;
    private SwigDelegateOdDbRadialDimensionObjectContextData_61 swigDelegate61;
    private SwigDelegateOdDbRadialDimensionObjectContextData_62 swigDelegate62;
    private SwigDelegateOdDbRadialDimensionObjectContextData_63 swigDelegate63;
    private SwigDelegateOdDbRadialDimensionObjectContextData_64 swigDelegate64;
    private SwigDelegateOdDbRadialDimensionObjectContextData_65 swigDelegate65;
    private SwigDelegateOdDbRadialDimensionObjectContextData_66 swigDelegate66;
    private SwigDelegateOdDbRadialDimensionObjectContextData_67 swigDelegate67;
    private SwigDelegateOdDbRadialDimensionObjectContextData_68 swigDelegate68;
    private SwigDelegateOdDbRadialDimensionObjectContextData_69 swigDelegate69;
    private SwigDelegateOdDbRadialDimensionObjectContextData_70 swigDelegate70;
    private SwigDelegateOdDbRadialDimensionObjectContextData_71 swigDelegate71;
    private SwigDelegateOdDbRadialDimensionObjectContextData_72 swigDelegate72;
    private SwigDelegateOdDbRadialDimensionObjectContextData_73 swigDelegate73;
    private SwigDelegateOdDbRadialDimensionObjectContextData_74 swigDelegate74;
    private SwigDelegateOdDbRadialDimensionObjectContextData_75 swigDelegate75;
    private SwigDelegateOdDbRadialDimensionObjectContextData_76 swigDelegate76;
    private SwigDelegateOdDbRadialDimensionObjectContextData_77 swigDelegate77;
    private SwigDelegateOdDbRadialDimensionObjectContextData_78 swigDelegate78;
    private SwigDelegateOdDbRadialDimensionObjectContextData_79 swigDelegate79;
    private SwigDelegateOdDbRadialDimensionObjectContextData_80 swigDelegate80;
    private SwigDelegateOdDbRadialDimensionObjectContextData_81 swigDelegate81;
    private SwigDelegateOdDbRadialDimensionObjectContextData_82 swigDelegate82;
    private SwigDelegateOdDbRadialDimensionObjectContextData_83 swigDelegate83;
    private SwigDelegateOdDbRadialDimensionObjectContextData_84 swigDelegate84;
    private SwigDelegateOdDbRadialDimensionObjectContextData_85 swigDelegate85;
    private SwigDelegateOdDbRadialDimensionObjectContextData_86 swigDelegate86;
    private SwigDelegateOdDbRadialDimensionObjectContextData_87 swigDelegate87;
    private SwigDelegateOdDbRadialDimensionObjectContextData_88 swigDelegate88;
    private SwigDelegateOdDbRadialDimensionObjectContextData_89 swigDelegate89;
    private SwigDelegateOdDbRadialDimensionObjectContextData_90 swigDelegate90;
    private SwigDelegateOdDbRadialDimensionObjectContextData_91 swigDelegate91;
  }
}
