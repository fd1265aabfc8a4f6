/*
 * Wraps a native curve-path object so managed code can read the 3D curve it describes, point it at
 * a source entity by object id, read that entity id back, and load and save its fields through
 * binary and text filers. Every public call forwards the stored native pointer through P/Invoke
 * and then rethrows any exception the native side left pending. Calls that a subclass may override
 * first check by reflection whether a subclass declares that method, and use that answer to pick
 * between two native entries. Calls in the other direction run through a table of delegates: each
 * private director method turns raw native pointers into managed wrappers, calls the virtual
 * managed method, and hands results or errors back as native values. The delegate types, the
 * delegate fields and the reflection signature arrays share one slot index, so slot N in the
 * connect call always pairs delegate type N with signature array N.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Extends OdDbNamedPath and keeps its own handle to the same native object. Its Dispose deletes
/// through this type's native delete entry before the base class runs its own cleanup.
/// </summary>
public class OdDbCurvePath : OdDbNamedPath {
  /// <summary>
  /// Native pointer for this object, paired with the wrapper so the wrapper stays reachable while a
  /// P/Invoke call is using the handle. It becomes zero once Dispose has run, and getCPtr hands it
  /// to other wrappers that pass this object into native calls.
  /// </summary>
  private HandleRef swigCPtr;

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbCurvePath(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbCurvePath obj) {
    // A null wrapper yields a zero handle, so callers can pass null straight into a native call
    // without their own check. Otherwise the stored handle is returned, and it is zero after
    // Dispose.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locks on the wrapper so two threads disposing at the same time cannot both reach the native
    // delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated or reentrant Dispose
          // finds nothing to own and never deletes the native object twice.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbCurvePath(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip straight to the base call. A wrapper
        // that never owned the object only drops its handle here and leaves the native object
        // alive.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every call, including calls where this level had nothing
      // left to release.
      base.Dispose(disposing);
    }
  }

  public new static OdDbCurvePath cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks the native side to cast any object to this class and wraps the result. The method is
    // declared new because each class in the hierarchy has its own static cast. A null pObj goes
    // in as a zero handle through getCPtr. The first wrapping flag is true here and in
    // createObject, but false for the class descriptors that desc, isA and queryX return.
    OdDbCurvePath ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbCurvePath>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are recorded during the call instead of being thrown across the boundary. This
    // check turns a recorded error into a managed exception before the result is used, and every
    // other wrapper in this class repeats it.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static and needs no instance: it returns the runtime class descriptor registered for
    // OdDbCurvePath. isA, by contrast, asks a particular object for its descriptor.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a managed subclass overrides isA, the explicit entry runs this class's own native
    // implementation. Otherwise the ordinary entry dispatches virtually on the native side. For an
    // overriding subclass the ordinary entry would route the native call back through the director
    // into the managed override, so a base call from that override would loop.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_isASwigExplicitOdDbCurvePath(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Makes the same dispatch choice as isA. protocolClass may be null and then reaches the native
    // side as a zero handle. The returned extension object is wrapped with the same flags as the
    // class descriptors.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_queryXSwigExplicitOdDbCurvePath(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills pCurve with the 3D curve the native object reports and returns the native result code.
  /// The curve pointer is produced natively, so ownership of it has to go to exactly one managed
  /// wrapper, and the finally block arranges that.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getGeometry(out QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d pCurve) {
    // Starts at zero, so pCurve is built from a zero pointer if the native call never writes one.
    IntPtr swig_pCurve_ptr = IntPtr.Zero;
    try {
      // Uses the explicit entry when a subclass overrides getGeometry(out OdGeCurve3d). The
      // override is matched through swigMethodTypes61, which holds the by-ref parameter type.
      int result = SwigDerivedClassHasMethod("getGeometry", swigMethodTypes61) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_getGeometrySwigExplicitOdDbCurvePath(swigCPtr, out swig_pCurve_ptr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_getGeometry(swigCPtr, out swig_pCurve_ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending)
        throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // The int code maps directly onto OdResult. A failing code is returned, not thrown, so
      // callers must check it before using pCurve.
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)result;
    } finally {
      // Runs even when the pending exception above is thrown, because an out parameter has to be
      // assigned on every path out of the method.
      QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // While a memory transaction is active, an owning wrapper for the curve is handed to the
      // transaction.
      if (transaction != null) transaction.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d), swig_pCurve_ptr, true));
      // The caller's wrapper owns the curve only when there is no transaction, so exactly one
      // wrapper owns it either way. For example, inside a transaction two wrappers share one
      // pointer: the transaction's owns it and pCurve does not. Outside a transaction only pCurve
      // exists, and it owns the curve.
      pCurve = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d), swig_pCurve_ptr, transaction == null);
    }
  }

  public void setGeometry(OdDbObjectId curveId) {
    // Points the path at the curve entity that curveId identifies. No result code comes back, so a
    // native failure shows up only as the pending exception thrown on the next line.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_setGeometry(swigCPtr, OdDbObjectId.getCPtr(curveId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId entityId() {
    // Returns the source entity's id as a new OdDbObjectId built with its flag set to true. Ids
    // handed to director callbacks such as subSwapIdWith are built with false.
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_entityId(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // Reads this object's fields from a binary filer. A subclass override is matched by the exact
    // signature in swigMethodTypes21, and without one the ordinary native entry is used. The int
    // result is cast to OdResult and not thrown, so a failed read shows only in the return value.
    int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_dwgInFieldsSwigExplicitOdDbCurvePath(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // Writes fields to a binary filer. There is no result code, so errors reach the caller only as
    // the pending exception checked next.
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_dwgOutFieldsSwigExplicitOdDbCurvePath(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // Text-format counterpart of dwgInFields, dispatched through swigMethodTypes23. Its failure
    // code likewise comes back as an OdResult value rather than as an exception.
    int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_dxfInFieldsSwigExplicitOdDbCurvePath(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    // Text-format counterpart of dwgOutFields, dispatched through swigMethodTypes24. Like the
    // binary writer, it reports errors only through the pending-exception check.
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_dxfOutFieldsSwigExplicitOdDbCurvePath(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and takes a raw pointer, so it needs no wrapper for the object it names. A pending
    // native error is thrown instead of returning the name.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbCurvePath createObject() {
    // Creates a new native object and wraps it with the same flags as cast. It is declared new to
    // hide the base class factory of the same name, which would return the base type.
    OdDbCurvePath ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbCurvePath>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// Registers managed callbacks with the native object. A delegate is created only for the methods
  /// a subclass actually overrides, and the other slots stay null, so those calls receive no
  /// managed callback. The order of the arguments in the connect call must match the native slot
  /// order.
  /// </summary>
  private void SwigDirectorConnect() {
    // For example, a subclass that overrides only dwgOutFields gets swigDelegate22 set and leaves
    // the other 61 slots null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbCurvePath_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbCurvePath_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbCurvePath_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbCurvePath_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbCurvePath_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbCurvePath_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbCurvePath_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbCurvePath_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbCurvePath_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbCurvePath_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbCurvePath_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbCurvePath_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbCurvePath_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbCurvePath_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbCurvePath_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads, and each has its own signature array and delegate slot,
    // so overriding one overload leaves the other two slots null.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbCurvePath_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbCurvePath_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbCurvePath_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbCurvePath_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbCurvePath_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbCurvePath_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbCurvePath_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbCurvePath_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbCurvePath_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbCurvePath_24(SwigDirectorMethoddxfOutFields);
    // The R12 text-format readers and writers have slots separate from dxfInFields and
    // dxfOutFields, so overriding one pair does not route the other pair through managed code.
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbCurvePath_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbCurvePath_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbCurvePath_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbCurvePath_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbCurvePath_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbCurvePath_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbCurvePath_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbCurvePath_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbCurvePath_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbCurvePath_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbCurvePath_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbCurvePath_36(SwigDirectorMethodcopied);
    // Both erased overloads are checked separately, by their one- and two-parameter signature
    // arrays.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbCurvePath_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbCurvePath_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbCurvePath_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbCurvePath_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbCurvePath_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbCurvePath_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbCurvePath_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbCurvePath_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbCurvePath_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbCurvePath_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbCurvePath_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbCurvePath_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbCurvePath_49(SwigDirectorMethodcopyMeFrom);
    // The two getObjectSaveVersion overloads differ by the by-ref maintenance-version parameter,
    // so each is detected on its own.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbCurvePath_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbCurvePath_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbCurvePath_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbCurvePath_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbCurvePath_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbCurvePath_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbCurvePath_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbCurvePath_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbCurvePath_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbCurvePath_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbCurvePath_60(SwigDirectorMethodsubGetClassID);
    // getGeometry is the last slot, index 61. The public getGeometry uses this same signature
    // array to choose its native entry.
    if (SwigDerivedClassHasMethod("getGeometry", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbCurvePath_61(SwigDirectorMethodgetGeometry);
    // All 62 fields are passed, null ones included. Because the delegates stay in instance fields,
    // the garbage collector cannot reclaim them while native code still holds the function
    // pointers made from them.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbCurvePath_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks the method up on the runtime type by name and exact parameter types, including
    // non-public instance methods. It returns true only when the declaring class derives from
    // OdDbCurvePath, and IsSubclassOf is false for OdDbCurvePath itself, so the overrides in this
    // file never count. For example, if class P derives from OdDbCurvePath and overrides
    // dxfInFields(OdDbDxfFiler), DeclaringType is P and the result is true. If P does not override
    // it, DeclaringType is OdDbCurvePath and the result is false.
    return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDbCurvePath));
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Called from native code. It wraps the incoming class pointer, calls the virtual queryX so
    // the subclass override runs, and returns the raw handle of the object it gets back.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the override's class descriptor as a raw handle for the native caller.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks follow one pattern: wrap the native arguments, call the virtual method, and
  /// catch every exception so it can be reported to the native side instead of unwinding through
  /// the native caller's frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      // Each of the three error kinds caught here goes to throw_native_OdError, which takes the
      // managed error object itself.
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      // The general catch comes last, after the more specific handlers. The full ToString text,
      // stack trace included, becomes the native message.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result crosses the boundary as its underlying int value.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Returns the override's bool to native code unchanged.
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The lambda lets try and catch sit inside a single expression that returns a value. Each
    // catch first reports the error to the native side and then rethrows, because the lambda must
    // either return or throw on every path.
    return ((Func<IntPtr>)(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (Exception ex) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString()); throw ex; } }))();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      // Wraps the native graphics cache pointer as OdGsCache for the override. Errors are reported
      // in the same way as in the copyFrom callback.
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the override's cache object as a raw handle.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The viewport-draw pointer is wrapped for the override, and the uint flags come back
    // unchanged to match the native unsigned return.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the override's regeneration flags unchanged as uint.
    return subRegenSupportFlags();
  }

  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      // The owner id is wrapped with its flag set to true, while the id callbacks for
      // subSwapIdWith, the reactors and objectClosed pass false.
      setOwnerId(new OdDbObjectId(ownerId, true));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethodsubOpen(int mode) {
    // The int mode is cast to OdDb_OpenMode and the override's result is cast back to int. The
    // incoming value is not range-checked on the way in.
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  private void SwigDirectorMethodsubClose() {
    try {
      // Takes no arguments. Only the error handling around the call distinguishes this callback
      // from a direct call.
      subClose();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethodsubErase(bool erasing) {
    // Forwards the erasing flag unchanged and returns the override's result as int.
    return (int)subErase(erasing);
  }

  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      // The new object is wrapped as OdDbObject before it reaches the override.
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      // The three subSwapIdWith callbacks differ only in how many flags they forward, so each one
      // reaches the managed overload with the same parameter list, matching swigMethodTypes15 to
      // 17.
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      // A zero audit-info pointer becomes null rather than a wrapper around zero, so an override
      // can test for null. composeForLoad handles its audit pointer the same way.
      audit(pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    // Wraps the filer as OdDbDxfFiler, and the override's result returns to the native caller as
    // int.
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      // Text-format writer callback. An exception is reported to the native side and not rethrown
      // here.
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    // Reached only when a subclass overrides dwgInFields. Its OdResult returns as int, the same
    // code that the public wrapper casts back.
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      // Binary writer callback. The filer is wrapped as OdDbDwgFiler to match swigMethodTypes22.
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    // Text-format reader callback, registered in slot 23.
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      // Text-format writer callback, registered in slot 24.
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    // R12 reader callback, kept separate from the newer text-format reader in slot 23.
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      // R12 writer callback. Its errors are reported like those of every other void callback.
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethodmergeStyle() {
    // The merge style comes back as its int value.
    return (int)mergeStyle();
  }

  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    // regappName arrives as a UTF-16 string marshalled from the native wide-character pointer, and
    // the override's result buffer goes back as a raw handle.
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      // The native result-buffer chain is wrapped as OdResBuf before it reaches the override.
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      // Both the undo filer and the class object are wrapped before the override sees them. A
      // failure while wrapping either one is caught and reported like an error from the override.
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      // The reactor id is wrapped with flag false, and removePersistentReactor does the same.
      addPersistentReactor(new OdDbObjectId(objId, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      // The sub-object pointer is wrapped as OdDbObject for the override.
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      // Takes no arguments, so only the error handling is added around the call.
      xmitPropagateModify();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The id mapping is passed by reference, so an override may replace it. The native side packs it
  /// as a data pointer plus an update function, and this method unpacks both, wraps the data for
  /// the override, and afterwards passes any replacement back to the native side.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr data_ptr_param0_cs;
    IntPtr data_update_function_ptr_param0_cs;
    // director_UnpackData yields the current mapping pointer and the function that stores a new
    // pointer back into the native reference.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out data_ptr_param0_cs, out data_update_function_ptr_param0_cs);
    // Unlike the other arguments of this call, the mapping is wrapped with its second flag set to
    // true.
    OdDbIdMapping managed_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(data_ptr_param0_cs, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref managed_idMap);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
    finally {
      // Runs after success and after a reported error, so a replacement made before the exception
      // is still written back.
      IntPtr updated_ptr_param0_cs = OdDbIdMapping.getCPtr(managed_idMap).Handle;
      // Only a changed pointer triggers the update. If the override kept the mapping it received,
      // nothing is written back.
      if (data_ptr_param0_cs != updated_ptr_param0_cs)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(data_update_function_ptr_param0_cs, updated_ptr_param0_cs);
      // The packed data is freed on every path, after any update has used it.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      // Both the source object and its copy are wrapped for the override.
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      // Two-argument erased overload. The erasing flag is forwarded unchanged.
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      // One-argument erased overload, which the signature in swigMethodTypes38 tells apart from
      // the other.
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      // Notification callback that wraps the object and calls the override.
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      // Notification callback. The object is wrapped as OdDbObject for the override.
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      // Notification callback with the same wrapping and error handling as the others.
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      // Wraps both the object and its modified sub-object for the override.
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      // Notification callback with a single object argument.
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      // Notification callback with a single object argument.
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      // Notification callback with a single object argument.
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      // Notification callback with a single object argument.
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      // Receives an id instead of an object. The id is wrapped with flag false, as in the reactor
      // callbacks.
      objectClosed(new OdDbObjectId(objectId, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      // Notification callback with a single object argument.
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      // Wraps the source as a general OdRxObject, matching swigMethodTypes49.
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    // The filer is wrapped as the general OdDbFiler type, which matches the override's parameter
    // in swigMethodTypes50, and the result is cast to int.
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    // The single-argument overload, selected through swigMethodTypes51.
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    // ver arrives as int and is cast to DwgVersion. The replacement object the override returns
    // goes back as a raw handle.
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    // The second overload also takes the save format, which is cast to OdDb_SaveType before the
    // version.
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      // The format and version ints are cast to their enums before the call.
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private IntPtr SwigDirectorMethoddrawable() {
    // Returns the override's drawable as a raw handle.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    // Has the same lambda shape as the id callback. The override returns the new field's object
    // id, which is handed back as its raw handle.
    return ((Func<IntPtr>)(() => { try { return OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (Exception ex) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString()); throw ex; } }))();
  }

  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    // The field id is wrapped with flag true, like setOwnerId's, and the result code returns as
    // int.
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    // Removes a field by name and returns the removed field's id as a raw handle, reporting errors
    // through the same lambda pattern.
    return ((Func<IntPtr>)(() => { try { return OdDbObjectId.getCPtr(removeField(fieldName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (Exception ex) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString()); throw ex; } }))();
  }

  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    // Wraps the proposed class and returns the override's choice as a raw handle.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    // The class id buffer pointer is passed through unwrapped as IntPtr, and the result returns as
    // int.
    return (int)subGetClassID(pClsid);
  }

  private int SwigDirectorMethodgetGeometry(IntPtr pCurve) {
    // Called when native code asks a managed override for the path curve. The incoming pointer is
    // wrapped, the override fills resultReferencePtr, and its OdResult returns as int.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d resultReferencePtr = new QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d(pCurve, true);
    try {
      return (int)getGeometry(out resultReferencePtr);
    } finally {
      pCurve = QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(resultReferencePtr).Handle;
    }
  }

  /// <summary>
  /// Delegate types define the native callback signatures. Objects and ids cross as IntPtr, enums
  /// as int, and flags as uint or bool. The number in each name is the slot index shared with its
  /// swigDelegate field and its swigMethodTypes array.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbCurvePath_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbCurvePath_1();
  public delegate void SwigDelegateOdDbCurvePath_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbCurvePath_3();
  public delegate bool SwigDelegateOdDbCurvePath_4();
  public delegate IntPtr SwigDelegateOdDbCurvePath_5();
  public delegate void SwigDelegateOdDbCurvePath_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbCurvePath_7();
  public delegate uint SwigDelegateOdDbCurvePath_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbCurvePath_9();
  public delegate void SwigDelegateOdDbCurvePath_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbCurvePath_11(int mode);
  public delegate void SwigDelegateOdDbCurvePath_12();
  public delegate int SwigDelegateOdDbCurvePath_13(bool erasing);
  public delegate void SwigDelegateOdDbCurvePath_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbCurvePath_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbCurvePath_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbCurvePath_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbCurvePath_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbCurvePath_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbCurvePath_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbCurvePath_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbCurvePath_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbCurvePath_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbCurvePath_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbCurvePath_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbCurvePath_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbCurvePath_27();
  /// <summary>
  /// String parameters are marshalled as null-terminated UTF-16 strings to match the native
  /// wide-character callback.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbCurvePath_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbCurvePath_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbCurvePath_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbCurvePath_31(IntPtr objId);
  public delegate void SwigDelegateOdDbCurvePath_32(IntPtr objId);
  public delegate void SwigDelegateOdDbCurvePath_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbCurvePath_34();
  /// <summary>
  /// idMap is the packed reference that SwigDirectorMethodappendToOwner unpacks, not a bare mapping
  /// pointer.
  /// </summary>
  public delegate void SwigDelegateOdDbCurvePath_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbCurvePath_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbCurvePath_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbCurvePath_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbCurvePath_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbCurvePath_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbCurvePath_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbCurvePath_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbCurvePath_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbCurvePath_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbCurvePath_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbCurvePath_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbCurvePath_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbCurvePath_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbCurvePath_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbCurvePath_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbCurvePath_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbCurvePath_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbCurvePath_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbCurvePath_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbCurvePath_55();
  /// <summary>
  /// Same wide-string marshalling as slot 28, here for the field name.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbCurvePath_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbCurvePath_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbCurvePath_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbCurvePath_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbCurvePath_60(IntPtr pClsid);
  /// <summary>
  /// The curve pointer arrives by value as IntPtr.
  /// </summary>
  public delegate int SwigDelegateOdDbCurvePath_61(IntPtr pCurve);

  /// <summary>
  /// Each field holds its callback for as long as this wrapper lives, so the garbage collector
  /// cannot reclaim a delegate whose function pointer native code still calls. A slot stays null
  /// when the subclass does not override its method.
  /// </summary>
  private SwigDelegateOdDbCurvePath_0 swigDelegate0;
  private SwigDelegateOdDbCurvePath_1 swigDelegate1;
  private SwigDelegateOdDbCurvePath_2 swigDelegate2;
  private SwigDelegateOdDbCurvePath_3 swigDelegate3;
  private SwigDelegateOdDbCurvePath_4 swigDelegate4;
  private SwigDelegateOdDbCurvePath_5 swigDelegate5;
  private SwigDelegateOdDbCurvePath_6 swigDelegate6;
  private SwigDelegateOdDbCurvePath_7 swigDelegate7;
  private SwigDelegateOdDbCurvePath_8 swigDelegate8;
  private SwigDelegateOdDbCurvePath_9 swigDelegate9;
  private SwigDelegateOdDbCurvePath_10 swigDelegate10;
  private SwigDelegateOdDbCurvePath_11 swigDelegate11;
  private SwigDelegateOdDbCurvePath_12 swigDelegate12;
  private SwigDelegateOdDbCurvePath_13 swigDelegate13;
  private SwigDelegateOdDbCurvePath_14 swigDelegate14;
  private SwigDelegateOdDbCurvePath_15 swigDelegate15;
  private SwigDelegateOdDbCurvePath_16 swigDelegate16;
  private SwigDelegateOdDbCurvePath_17 swigDelegate17;
  private SwigDelegateOdDbCurvePath_18 swigDelegate18;
  private SwigDelegateOdDbCurvePath_19 swigDelegate19;
  private SwigDelegateOdDbCurvePath_20 swigDelegate20;
  /// <summary>
  /// Slots 21 to 24 hold the binary and text-format field readers and writers, which the public
  /// wrappers above also dispatch on.
  /// </summary>
  private SwigDelegateOdDbCurvePath_21 swigDelegate21;
  private SwigDelegateOdDbCurvePath_22 swigDelegate22;
  private SwigDelegateOdDbCurvePath_23 swigDelegate23;
  private SwigDelegateOdDbCurvePath_24 swigDelegate24;
  private SwigDelegateOdDbCurvePath_25 swigDelegate25;
  private SwigDelegateOdDbCurvePath_26 swigDelegate26;
  private SwigDelegateOdDbCurvePath_27 swigDelegate27;
  private SwigDelegateOdDbCurvePath_28 swigDelegate28;
  private SwigDelegateOdDbCurvePath_29 swigDelegate29;
  private SwigDelegateOdDbCurvePath_30 swigDelegate30;
  private SwigDelegateOdDbCurvePath_31 swigDelegate31;
  private SwigDelegateOdDbCurvePath_32 swigDelegate32;
  private SwigDelegateOdDbCurvePath_33 swigDelegate33;
  private SwigDelegateOdDbCurvePath_34 swigDelegate34;
  private SwigDelegateOdDbCurvePath_35 swigDelegate35;
  private SwigDelegateOdDbCurvePath_36 swigDelegate36;
  private SwigDelegateOdDbCurvePath_37 swigDelegate37;
  private SwigDelegateOdDbCurvePath_38 swigDelegate38;
  private SwigDelegateOdDbCurvePath_39 swigDelegate39;
  private SwigDelegateOdDbCurvePath_40 swigDelegate40;
  private SwigDelegateOdDbCurvePath_41 swigDelegate41;
  private SwigDelegateOdDbCurvePath_42 swigDelegate42;
  private SwigDelegateOdDbCurvePath_43 swigDelegate43;
  private SwigDelegateOdDbCurvePath_44 swigDelegate44;
  private SwigDelegateOdDbCurvePath_45 swigDelegate45;
  private SwigDelegateOdDbCurvePath_46 swigDelegate46;
  private SwigDelegateOdDbCurvePath_47 swigDelegate47;
  private SwigDelegateOdDbCurvePath_48 swigDelegate48;
  private SwigDelegateOdDbCurvePath_49 swigDelegate49;
  private SwigDelegateOdDbCurvePath_50 swigDelegate50;
  private SwigDelegateOdDbCurvePath_51 swigDelegate51;
  private SwigDelegateOdDbCurvePath_52 swigDelegate52;
  private SwigDelegateOdDbCurvePath_53 swigDelegate53;
  private SwigDelegateOdDbCurvePath_54 swigDelegate54;
  private SwigDelegateOdDbCurvePath_55 swigDelegate55;
  private SwigDelegateOdDbCurvePath_56 swigDelegate56;
  private SwigDelegateOdDbCurvePath_57 swigDelegate57;
  private SwigDelegateOdDbCurvePath_58 swigDelegate58;
  private SwigDelegateOdDbCurvePath_59 swigDelegate59;
  private SwigDelegateOdDbCurvePath_60 swigDelegate60;
  private SwigDelegateOdDbCurvePath_61 swigDelegate61;

  /// <summary>
  /// Exact parameter lists that GetMethod uses to find a subclass override. They are static, so all
  /// instances share them. Each list must match the managed virtual method rather than the native
  /// delegate, so by-ref parameters use MakeByRefType.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload, which is how isA, drawableType and the
  /// other no-argument methods are found.
  /// </summary>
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
  /// <summary>
  /// The three subSwapIdWith lists differ only in length, and that difference is what lets
  /// GetMethod tell the overloads apart.
  /// </summary>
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
  /// MakeByRefType matches the ref OdDbIdMapping parameter of appendToOwner. A plain
  /// typeof(OdDbIdMapping) would find no method with that signature.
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
  /// The by-ref MaintReleaseVer matches the out parameter of the managed getObjectSaveVersion
  /// overload.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// typeof(bool).MakeByRefType() matches the out exchangeXData flag of decomposeForSave, and slot
  /// 53 repeats it for the overload that also takes the format.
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
  /// IntPtr rather than a wrapper type, matching the managed subGetClassID parameter.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
  /// <summary>
  /// The by-ref OdGeCurve3d matches the out parameter of getGeometry. The public getGeometry uses
  /// this same array to pick its native entry.
  /// </summary>
  private static Type[] swigMethodTypes61 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d).MakeByRefType() };
}
}
