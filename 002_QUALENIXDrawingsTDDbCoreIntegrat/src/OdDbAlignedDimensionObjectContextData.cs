/*
 * Gives managed code access to a native aligned-dimension context-data object and lets managed
 * subclasses override its virtual methods. Public members pass swigCPtr to entry points in
 * TD_DbCoreIntegrated_GlobalsPINVOKE. They then rethrow any error the native side left pending.
 * For virtual members, SwigDerivedClassHasMethod checks whether a subclass redefines the method;
 * if one does, the explicit native entry is called so the call does not loop back into the
 * override. SwigDirectorConnect builds a delegate for each redefined method and hands the whole
 * table to the native object. The native object then calls back through the private
 * SwigDirectorMethod adapters, which wrap raw pointers, invoke the virtual method and pass
 * exceptions back as native errors.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDbDimensionObjectContextData. Members that the adapters below call but that are
/// not defined here come from the base wrappers. These include the fit flags, text location and
/// rotation, and the arrow-flip accessors.
/// </summary>
public class OdDbAlignedDimensionObjectContextData : OdDbDimensionObjectContextData {
  /// <summary>
  /// Holds the native pointer as this class sees it. It is declared new, so it hides the base
  /// wrapper's own pointer field, which holds the upcast pointer passed through the constructor.
  /// HandleRef keeps this wrapper reachable until a native call that receives it returns. Dispose
  /// resets the pointer to zero once the object is released.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// Hidden from editors because the binding layer calls it, not user code. cPtr must point to a
  /// native object of this class, and cMemoryOwn says whether this wrapper deletes that object in
  /// Dispose. The base constructor receives the pointer converted to the base type, since the
  /// native base part may sit at a different address than the whole object. This class keeps the
  /// unconverted pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAlignedDimensionObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    // Assigned after the base constructor has run. Every native call made by this class's own
    // members uses this pointer rather than the base's.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it also accepts a null reference. Other wrappers use it to pass an instance of
  /// this class as an argument to native functions.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAlignedDimensionObjectContextData obj) {
    // A null wrapper becomes a HandleRef with a zero pointer, which the native side receives as a
    // null object instead of causing a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once per wrapper. The native delete runs only when this
  /// wrapper owns the object. The pointer is zeroed whether or not it did, so later calls through
  /// getCPtr hand native code a zero pointer rather than a stale address.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locks on the wrapper itself, so two threads disposing the same instance run one after the
    // other, and only the first finds a non-zero pointer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call. A repeated Dispose therefore skips this branch, and
          // the base Dispose that follows sees the flag already false. The flag is not declared in
          // this class, so it is shared with the base wrapper.
          swigCMemOwn = false;
          // The delete entry for this class receives this class's own pointer, not the upcast
          // pointer the base holds.
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbAlignedDimensionObjectContextData(swigCPtr);
        }
        // Runs outside the ownership test, so a wrapper that only borrowed the object also drops
        // its pointer, and the outer check makes a second Dispose go straight to the base call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock, and also when the pointer was already zero, so the base wrapper
      // gets its own pass over what it holds.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a generic OdRxObject wrapper into this type. It passes the object's native pointer to
  /// the native cast function and wraps the returned pointer with GetRXObject. A null pObj reaches
  /// native code through OdRxObject.getCPtr. The first flag to GetRXObject is true here, as in
  /// createObject, and false in desc, isA and queryX.
  /// </summary>
  public static new OdDbAlignedDimensionObjectContextData cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbAlignedDimensionObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAlignedDimensionObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native functions record a failure in a pending-exception slot instead of throwing across the
    // boundary. This test turns a recorded failure into a managed exception before the result is
    // returned. The same test follows the native call in each public method of this class.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor for this native class without needing an instance. isA instead
  /// reports the runtime class of one object, and a subclass may redefine it.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks one of two native entry points on each call. When a managed subclass redefines isA, the
  /// explicit entry runs the native class's own isA. Calling the virtual entry in that case would
  /// dispatch through the callback table back into the managed override and recurse. Without an
  /// override, the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_isASwigExplicitOdDbAlignedDimensionObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same dispatch rule as isA, keyed on swigMethodTypes0. Only a queryX override
  /// taking exactly one OdRxClass parameter counts as a redefinition. protocolClass is converted
  /// with OdRxClass.getCPtr before either entry point is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_queryXSwigExplicitOdDbAlignedDimensionObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the dimension-line point from the native object. It has no managed override path because
  /// it is not virtual in this wrapper.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d dimLinePoint() {
    // The native call returns a point pointer that is wrapped in a new OdGePoint3d with true as
    // the second constructor argument. That is the position of the ownership flag in this class's
    // own constructor. setTextLocation's adapter, by contrast, builds its point with false.
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_dimLinePoint(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the point's native pointer, taken with OdGePoint3d.getCPtr, to the native setter. Like
  /// the getter, it has no managed override path because it is not virtual here.
  /// </summary>
  public void setDimLinePoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_setDimLinePoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies state from pSource into this object on the native side. It follows the isA dispatch
  /// rule with swigMethodTypes2, so an override declared with one OdRxObject parameter makes this
  /// call go to the native class's own copyFrom.
  /// </summary>
  public override void copyFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pSource) {
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_copyFromSwigExplicitOdDbAlignedDimensionObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_copyFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this object's fields from a DXF filer. The native result comes back as an integer and is
  /// cast to OdResult, so ordinary failures are reported by value. A pending native exception is
  /// still thrown before the value is returned.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_dxfInFieldsSwigExplicitOdDbAlignedDimensionObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this object's fields to the DXF filer, using the same override check as dxfInFields but
  /// with swigMethodTypes24. Both arrays list a single OdDbDxfFiler, so only the method name tells
  /// the two registrations apart.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_dxfOutFieldsSwigExplicitOdDbAlignedDimensionObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a bare native pointer rather than a wrapper and returns the native class name for it. It
  /// is static and hides the base version with new, so each wrapper type asks its own native
  /// function.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it, with the same GetRXObject flags as cast. The
  /// static new hides the base factory, so calling it through this type yields an object of this
  /// class rather than base context data.
  /// </summary>
  public static new OdDbAlignedDimensionObjectContextData createObject() {
    OdDbAlignedDimensionObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAlignedDimensionObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table the native object uses to reach managed overrides. For each of the
  /// 92 virtual methods, numbered 0 to 91, a delegate is created only if SwigDerivedClassHasMethod
  /// finds a redefinition in a subclass. The other slots stay null, and all 92 are passed to the
  /// native side in a single call, in index order.
  /// </summary>
  private void SwigDirectorConnect() {
    // Slot 0 ties together five things: the name queryX, the parameter list swigMethodTypes0, the
    // delegate type _0, the field swigDelegate0 and the adapter SwigDirectorMethodqueryX. Adding
    // or reordering a slot means changing all five together, plus the argument order of
    // director_connect.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbAlignedDimensionObjectContextData_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbAlignedDimensionObjectContextData_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbAlignedDimensionObjectContextData_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbAlignedDimensionObjectContextData_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbAlignedDimensionObjectContextData_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbAlignedDimensionObjectContextData_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbAlignedDimensionObjectContextData_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbAlignedDimensionObjectContextData_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbAlignedDimensionObjectContextData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbAlignedDimensionObjectContextData_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbAlignedDimensionObjectContextData_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbAlignedDimensionObjectContextData_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbAlignedDimensionObjectContextData_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbAlignedDimensionObjectContextData_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDbAlignedDimensionObjectContextData_14(SwigDirectorMethodsubHandOverTo);
    // Three subSwapIdWith overloads share one name. The parameter arrays 15, 16 and 17, with
    // three, two and one parameters, decide which overload each slot stands for. A subclass that
    // redefines only the one-argument overload fills swigDelegate17 alone.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDbAlignedDimensionObjectContextData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDbAlignedDimensionObjectContextData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDbAlignedDimensionObjectContextData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDbAlignedDimensionObjectContextData_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDbAlignedDimensionObjectContextData_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDbAlignedDimensionObjectContextData_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDbAlignedDimensionObjectContextData_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDbAlignedDimensionObjectContextData_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23)) swigDelegate23 = new SwigDelegateOdDbAlignedDimensionObjectContextData_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) swigDelegate24 = new SwigDelegateOdDbAlignedDimensionObjectContextData_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25)) swigDelegate25 = new SwigDelegateOdDbAlignedDimensionObjectContextData_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26)) swigDelegate26 = new SwigDelegateOdDbAlignedDimensionObjectContextData_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27)) swigDelegate27 = new SwigDelegateOdDbAlignedDimensionObjectContextData_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateOdDbAlignedDimensionObjectContextData_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29)) swigDelegate29 = new SwigDelegateOdDbAlignedDimensionObjectContextData_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30)) swigDelegate30 = new SwigDelegateOdDbAlignedDimensionObjectContextData_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31)) swigDelegate31 = new SwigDelegateOdDbAlignedDimensionObjectContextData_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32)) swigDelegate32 = new SwigDelegateOdDbAlignedDimensionObjectContextData_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33)) swigDelegate33 = new SwigDelegateOdDbAlignedDimensionObjectContextData_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34)) swigDelegate34 = new SwigDelegateOdDbAlignedDimensionObjectContextData_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35)) swigDelegate35 = new SwigDelegateOdDbAlignedDimensionObjectContextData_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36)) swigDelegate36 = new SwigDelegateOdDbAlignedDimensionObjectContextData_36(SwigDirectorMethodcopied);
    // The two erased overloads are told apart the same way: swigMethodTypes37 lists OdDbObject and
    // bool, while swigMethodTypes38 lists OdDbObject only.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37)) swigDelegate37 = new SwigDelegateOdDbAlignedDimensionObjectContextData_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38)) swigDelegate38 = new SwigDelegateOdDbAlignedDimensionObjectContextData_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39)) swigDelegate39 = new SwigDelegateOdDbAlignedDimensionObjectContextData_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40)) swigDelegate40 = new SwigDelegateOdDbAlignedDimensionObjectContextData_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41)) swigDelegate41 = new SwigDelegateOdDbAlignedDimensionObjectContextData_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42)) swigDelegate42 = new SwigDelegateOdDbAlignedDimensionObjectContextData_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43)) swigDelegate43 = new SwigDelegateOdDbAlignedDimensionObjectContextData_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44)) swigDelegate44 = new SwigDelegateOdDbAlignedDimensionObjectContextData_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45)) swigDelegate45 = new SwigDelegateOdDbAlignedDimensionObjectContextData_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46)) swigDelegate46 = new SwigDelegateOdDbAlignedDimensionObjectContextData_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47)) swigDelegate47 = new SwigDelegateOdDbAlignedDimensionObjectContextData_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48)) swigDelegate48 = new SwigDelegateOdDbAlignedDimensionObjectContextData_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49)) swigDelegate49 = new SwigDelegateOdDbAlignedDimensionObjectContextData_49(SwigDirectorMethodcopyMeFrom);
    // Slots 50 to 53 cover getObjectSaveVersion and decomposeForSave, whose signatures include
    // by-reference parameters. Their type arrays use MakeByRefType so that GetMethod matches an
    // override declared with out or ref.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50)) swigDelegate50 = new SwigDelegateOdDbAlignedDimensionObjectContextData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51)) swigDelegate51 = new SwigDelegateOdDbAlignedDimensionObjectContextData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52)) swigDelegate52 = new SwigDelegateOdDbAlignedDimensionObjectContextData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53)) swigDelegate53 = new SwigDelegateOdDbAlignedDimensionObjectContextData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54)) swigDelegate54 = new SwigDelegateOdDbAlignedDimensionObjectContextData_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55)) swigDelegate55 = new SwigDelegateOdDbAlignedDimensionObjectContextData_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56)) swigDelegate56 = new SwigDelegateOdDbAlignedDimensionObjectContextData_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57)) swigDelegate57 = new SwigDelegateOdDbAlignedDimensionObjectContextData_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58)) swigDelegate58 = new SwigDelegateOdDbAlignedDimensionObjectContextData_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59)) swigDelegate59 = new SwigDelegateOdDbAlignedDimensionObjectContextData_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60)) swigDelegate60 = new SwigDelegateOdDbAlignedDimensionObjectContextData_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("dwgInContextData", swigMethodTypes61)) swigDelegate61 = new SwigDelegateOdDbAlignedDimensionObjectContextData_61(SwigDirectorMethoddwgInContextData);
    if (SwigDerivedClassHasMethod("dwgOutContextData", swigMethodTypes62)) swigDelegate62 = new SwigDelegateOdDbAlignedDimensionObjectContextData_62(SwigDirectorMethoddwgOutContextData);
    if (SwigDerivedClassHasMethod("context", swigMethodTypes63)) swigDelegate63 = new SwigDelegateOdDbAlignedDimensionObjectContextData_63(SwigDirectorMethodcontext);
    if (SwigDerivedClassHasMethod("matchesContext", swigMethodTypes64)) swigDelegate64 = new SwigDelegateOdDbAlignedDimensionObjectContextData_64(SwigDirectorMethodmatchesContext);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65)) swigDelegate65 = new SwigDelegateOdDbAlignedDimensionObjectContextData_65(SwigDirectorMethodsetContext);
    if (SwigDerivedClassHasMethod("setContextToNull", swigMethodTypes66)) swigDelegate66 = new SwigDelegateOdDbAlignedDimensionObjectContextData_66(SwigDirectorMethodsetContextToNull);
    if (SwigDerivedClassHasMethod("getScale", swigMethodTypes67)) swigDelegate67 = new SwigDelegateOdDbAlignedDimensionObjectContextData_67(SwigDirectorMethodgetScale);
    if (SwigDerivedClassHasMethod("blockIndex", swigMethodTypes68)) swigDelegate68 = new SwigDelegateOdDbAlignedDimensionObjectContextData_68(SwigDirectorMethodblockIndex);
    if (SwigDerivedClassHasMethod("setBlockIndex", swigMethodTypes69)) swigDelegate69 = new SwigDelegateOdDbAlignedDimensionObjectContextData_69(SwigDirectorMethodsetBlockIndex);
    if (SwigDerivedClassHasMethod("hasOverride", swigMethodTypes70)) swigDelegate70 = new SwigDelegateOdDbAlignedDimensionObjectContextData_70(SwigDirectorMethodhasOverride);
    if (SwigDerivedClassHasMethod("setOverride", swigMethodTypes71)) swigDelegate71 = new SwigDelegateOdDbAlignedDimensionObjectContextData_71(SwigDirectorMethodsetOverride);
    // Slots 72 to 91 cover the inherited dimension accessors: the fit and text-movement settings,
    // the text location and rotation, and the two arrow-flip flags.
    if (SwigDerivedClassHasMethod("dimatfit", swigMethodTypes72)) swigDelegate72 = new SwigDelegateOdDbAlignedDimensionObjectContextData_72(SwigDirectorMethoddimatfit);
    if (SwigDerivedClassHasMethod("dimsoxd", swigMethodTypes73)) swigDelegate73 = new SwigDelegateOdDbAlignedDimensionObjectContextData_73(SwigDirectorMethoddimsoxd);
    if (SwigDerivedClassHasMethod("dimtix", swigMethodTypes74)) swigDelegate74 = new SwigDelegateOdDbAlignedDimensionObjectContextData_74(SwigDirectorMethoddimtix);
    if (SwigDerivedClassHasMethod("dimtmove", swigMethodTypes75)) swigDelegate75 = new SwigDelegateOdDbAlignedDimensionObjectContextData_75(SwigDirectorMethoddimtmove);
    if (SwigDerivedClassHasMethod("dimtofl", swigMethodTypes76)) swigDelegate76 = new SwigDelegateOdDbAlignedDimensionObjectContextData_76(SwigDirectorMethoddimtofl);
    if (SwigDerivedClassHasMethod("setDimatfit", swigMethodTypes77)) swigDelegate77 = new SwigDelegateOdDbAlignedDimensionObjectContextData_77(SwigDirectorMethodsetDimatfit);
    if (SwigDerivedClassHasMethod("setDimsoxd", swigMethodTypes78)) swigDelegate78 = new SwigDelegateOdDbAlignedDimensionObjectContextData_78(SwigDirectorMethodsetDimsoxd);
    if (SwigDerivedClassHasMethod("setDimtix", swigMethodTypes79)) swigDelegate79 = new SwigDelegateOdDbAlignedDimensionObjectContextData_79(SwigDirectorMethodsetDimtix);
    if (SwigDerivedClassHasMethod("setDimtmove", swigMethodTypes80)) swigDelegate80 = new SwigDelegateOdDbAlignedDimensionObjectContextData_80(SwigDirectorMethodsetDimtmove);
    if (SwigDerivedClassHasMethod("setDimtofl", swigMethodTypes81)) swigDelegate81 = new SwigDelegateOdDbAlignedDimensionObjectContextData_81(SwigDirectorMethodsetDimtofl);
    if (SwigDerivedClassHasMethod("defTextLocation", swigMethodTypes82)) swigDelegate82 = new SwigDelegateOdDbAlignedDimensionObjectContextData_82(SwigDirectorMethoddefTextLocation);
    if (SwigDerivedClassHasMethod("textLocation", swigMethodTypes83)) swigDelegate83 = new SwigDelegateOdDbAlignedDimensionObjectContextData_83(SwigDirectorMethodtextLocation);
    if (SwigDerivedClassHasMethod("textRotation", swigMethodTypes84)) swigDelegate84 = new SwigDelegateOdDbAlignedDimensionObjectContextData_84(SwigDirectorMethodtextRotation);
    if (SwigDerivedClassHasMethod("getArrowFirstIsFlipped", swigMethodTypes85)) swigDelegate85 = new SwigDelegateOdDbAlignedDimensionObjectContextData_85(SwigDirectorMethodgetArrowFirstIsFlipped);
    if (SwigDerivedClassHasMethod("getArrowSecondIsFlipped", swigMethodTypes86)) swigDelegate86 = new SwigDelegateOdDbAlignedDimensionObjectContextData_86(SwigDirectorMethodgetArrowSecondIsFlipped);
    if (SwigDerivedClassHasMethod("setDefTextLocation", swigMethodTypes87)) swigDelegate87 = new SwigDelegateOdDbAlignedDimensionObjectContextData_87(SwigDirectorMethodsetDefTextLocation);
    if (SwigDerivedClassHasMethod("setTextLocation", swigMethodTypes88)) swigDelegate88 = new SwigDelegateOdDbAlignedDimensionObjectContextData_88(SwigDirectorMethodsetTextLocation);
    if (SwigDerivedClassHasMethod("setTextRotation", swigMethodTypes89)) swigDelegate89 = new SwigDelegateOdDbAlignedDimensionObjectContextData_89(SwigDirectorMethodsetTextRotation);
    if (SwigDerivedClassHasMethod("setArrowFirstIsFlipped", swigMethodTypes90)) swigDelegate90 = new SwigDelegateOdDbAlignedDimensionObjectContextData_90(SwigDirectorMethodsetArrowFirstIsFlipped);
    if (SwigDerivedClassHasMethod("setArrowSecondIsFlipped", swigMethodTypes91)) swigDelegate91 = new SwigDelegateOdDbAlignedDimensionObjectContextData_91(SwigDirectorMethodsetArrowSecondIsFlipped);
    // The delegates are kept in the swigDelegate fields rather than passed as temporaries. The
    // native side keeps function pointers made from them, and a delegate referenced only from
    // native code could be collected by the garbage collector while those pointers are still in
    // use.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAlignedDimensionObjectContextData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83, swigDelegate84, swigDelegate85, swigDelegate86, swigDelegate87, swigDelegate88, swigDelegate89, swigDelegate90, swigDelegate91);
  }

  /// <summary>
  /// Decides whether methodName is redefined below this class. GetMethod searches the public and
  /// non-public instance methods of the runtime type for one whose parameters are exactly
  /// methodTypes. The answer is true when that method's declaring type is a strict subclass of this
  /// one. Example: for a class Sub deriving from this one and overriding isA(), DeclaringType is
  /// Sub and the result is true. For a plain instance, DeclaringType is this class or a base, and
  /// IsSubclassOf returns false because a type is not its own subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Exact parameter types select a single overload, which matters for names such as
    // subSwapIdWith, erased and removeField that have several.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAlignedDimensionObjectContextData));

    return hasDerivedMethod;
  }

  /// <summary>
  /// Entered from native code when it calls queryX on an object whose managed subclass overrides
  /// it. The raw protocol-class pointer is wrapped, and the virtual queryX call reaches the
  /// override. The handle of the returned object goes back to the caller.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class descriptor that the managed isA produces. This adapter has no
  /// catch clauses, so an exception thrown by the override leaves it unconverted.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The typical void adapter: wrap the incoming pointer, call the virtual method, and hand any
  /// exception to the native side rather than letting it unwind into the native caller. The clauses
  /// are tried top to bottom. OdEdEmptyInput, OdEdOtherInput and OdError go through
  /// throw_native_OdError, and anything else goes through throw_native_exception_string.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the enum produced by the managed drawableType as a plain int, the form the delegate
  /// signature uses.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Returns the override's bool unchanged. Like the other short getters here, it has no catch
  /// clauses.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// One of the value-returning adapters that does have catch clauses. After the error is handed to
  /// the native side, each clause rethrows e. A method returning IntPtr must end every path with a
  /// return or a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      try {
    HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
    return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the native cache pointer as OdGsCache and forwards it to setGsNode. The next adapter,
  /// SwigDirectorMethodgsNode, returns the handle of whatever cache the override reports.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer as OdGiViewportDraw and returns the override's flag word
  /// unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's regeneration flag word as a uint. Delegates 8 and 9 are the only
  /// unsigned returns in the table.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds the OdDbObjectId wrapper with true as the second argument, as setBlockIndex and the
  /// removeField overload taking an id also do. The other id-taking adapters here pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the incoming int to OdDb_OpenMode and the result back to int. C# enum casts do not check
  /// range, so a value outside the named members passes through unchanged.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// A parameterless void callback; the exception conversion is all that separates it from a direct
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes erasing through as received and returns the override's result enum as an int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the pointer to the replacing object as OdDbObject before calling subHandOverTo.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Each subSwapIdWith adapter calls the overload with the same number of arguments. This matches
  /// the parameter array that registered it in SwigDirectorConnect. Example: this adapter,
  /// registered with three types, forwards otherId, swapXdata and swapExtDict.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes a null argument instead of an OdDbAuditInfo wrapping address zero, so
  /// an override can test pAuditInfo for null. composeForLoad treats its audit pointer the same
  /// way.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit(pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the filer as OdDbDxfFiler and returns the override's result code as an int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Input callbacks such as this one return the override's result code as an int and have no catch
  /// clauses. The matching output callbacks are void and convert exceptions.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The R12 pair takes the same filer type as the current-format pair, so swigMethodTypes25 and 26
  /// rely on the method names alone to find the override.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's merge-style enum as an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The application name arrives as a wide, null-terminated string, as the LPWStr marshalling on
  /// this parameter and on delegate type _28 specifies. The result buffer the override returns goes
  /// back by handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the incoming buffer pointer as OdResBuf and passes it to setXData.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both incoming pointers, the undo filer as OdDbDwgFiler and the class as OdRxClass,
  /// before calling the override.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Builds the reactor id with false for the second constructor argument, as
  /// removePersistentReactor does for the id it receives.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the sub-object pointer as OdDbObject and passes it to recvPropagateModify. The next
  /// adapter, xmitPropagateModify, takes no arguments.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The only adapter that passes a by-reference argument back to native code. idMap points to
  /// packed data holding the mapping object and a second pointer used for updates. The override
  /// receives the mapping by ref and may replace it. The finally block then reports any replacement
  /// and releases the packed data.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr ptr1;
    IntPtr ptr2;

 // director_UnpackData splits idMap into ptr1, the native mapping object, and ptr2, which is only
 // ever passed on to director_callUpdateFunction.
 QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out ptr1, out ptr2);
    // The mapping is wrapped before the try block, so the finally block can still read it when the
    // override throws.
    OdDbIdMapping idMap_local = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(ptr1, false, true);
    try {
      // With ref, the override can assign a different OdDbIdMapping to idMap_local. The id pair is
      // wrapped with false for its second argument and the owner as OdDbObject.
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_local);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    finally {    IntPtr classPtr2 = OdDbIdMapping.getCPtr(idMap_local).Handle;
    // Compares raw addresses. If the override kept the same mapping, classPtr2 equals ptr1 and no
    // update is sent. Example: an override that assigns a newly created mapping yields a new
    // address, which is passed with ptr2 to director_callUpdateFunction.
    if (ptr1 != classPtr2)
{
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(ptr2, classPtr2);}


// Frees the packed idMap data last, after its contents have been read and any update made, once
// per call whatever the outcome.
QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);}

  }

  /// <summary>
  /// Wraps both the original and the new object as OdDbObject before calling copied.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the erasing flag with the wrapped object. The one-argument erased overload that
  /// follows is registered separately as slot 38.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object pointer as OdDbObject and passes it to goodbye.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The notification adapters from here to modifiedGraphics share one shape: wrap the object
  /// pointer, call the virtual handler, then convert exceptions. subObjModified wraps two object
  /// pointers, and objectClosed receives an id instead.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the owning object first and the modified sub-object second, in the order native code
  /// supplies them.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives an object id rather than an object, wrapped as OdDbObjectId with false for its second
  /// argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the source as a generic OdRxObject, as SwigDirectorMethodcopyFrom does, before calling
  /// copyMeFrom.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the filer as OdDbFiler and returns the override's version enum as an int. The two
  /// adapters correspond to the overloads with and without the maintenance-release argument.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Casts the version int to DwgVersion and wraps the replacement id. It returns the handle of the
  /// object the override produces.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// The second overload also takes the save format, cast from int to OdDb_SaveType, ahead of the
  /// version.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Casts format and version back to their enums. Like audit, it turns a zero audit pointer into
  /// null.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the drawable the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// The field name arrives as an LPWStr wide string, and the field pointer is wrapped as
  /// OdDbField. The id the override returns goes back by handle. As in the id adapter, each catch
  /// clause rethrows after handing the error on.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
      try {
    HandleRef ret = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
    return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Removal by id returns a result code and has no catch clauses. Removal by name, in the next
  /// adapter, returns an id handle and converts exceptions.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
      try {
    HandleRef ret = OdDbObjectId.getCPtr(removeField(fieldName));
    return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the class pointer as OdRxClass and returns the handle of the class the override chooses
  /// to save as.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// Passes the class-id buffer through as a bare IntPtr with no wrapper. This matches
  /// swigMethodTypes60, which lists IntPtr as the parameter type.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Context-data input wraps the filer as OdDbDwgFiler and returns a result code. The output
  /// adapter after it is void and converts exceptions.
  /// </summary>
  private int SwigDirectorMethoddwgInContextData(IntPtr arg0) {
    return (int)dwgInContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
  }

  private void SwigDirectorMethoddwgOutContextData(IntPtr arg0) {
    try {
      dwgOutContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the OdDbObjectContext the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodcontext() {
    return OdDbObjectContext.getCPtr(context()).Handle;
  }

  /// <summary>
  /// Returns the override's bool verdict for the wrapped context directly, with no catch clauses.
  /// </summary>
  private bool SwigDirectorMethodmatchesContext(IntPtr arg0) {
    return matchesContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
  }

  /// <summary>
  /// Wraps the context pointer as OdDbObjectContext. setContextToNull, next, takes no arguments.
  /// </summary>
  private void SwigDirectorMethodsetContext(IntPtr arg0) {
    try {
      setContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetContextToNull() {
    try {
      setContextToNull();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// swigMethodTypes67 registers getScale with a by-reference double, so only an override declared
  /// with an out or ref double parameter fills this slot.
  /// </summary>
  private int SwigDirectorMethodgetScale(double arg0) {
    return (int)getScale(out arg0);
  }

  /// <summary>
  /// Returns the handle of the OdDbObjectId the override produces. It rethrows after conversion,
  /// like the other value-returning adapters with catch clauses.
  /// </summary>
  private IntPtr SwigDirectorMethodblockIndex() {
      try {
    HandleRef ret = OdDbObjectId.getCPtr(blockIndex());
    return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the block id with true for its second argument, as setOwnerId does.
  /// </summary>
  private void SwigDirectorMethodsetBlockIndex(IntPtr arg0) {
    try {
      setBlockIndex(new OdDbObjectId(arg0, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the int code to OdDbDimensionObjectContextData_OverrideCode. setOverride, next, takes
  /// the same code plus a bool argument.
  /// </summary>
  private bool SwigDirectorMethodhasOverride(int arg0) {
    return hasOverride((OdDbDimensionObjectContextData_OverrideCode)arg0);
  }

  private void SwigDirectorMethodsetOverride(int arg0, bool arg1) {
    try {
      setOverride((OdDbDimensionObjectContextData_OverrideCode)arg0, arg1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The getters from here to dimtofl return short or bool values from the overrides unchanged. The
  /// setters after them take the same types and convert exceptions.
  /// </summary>
  private short SwigDirectorMethoddimatfit() {
    return dimatfit();
  }

  private bool SwigDirectorMethoddimsoxd() {
    return dimsoxd();
  }

  private bool SwigDirectorMethoddimtix() {
    return dimtix();
  }

  private short SwigDirectorMethoddimtmove() {
    return dimtmove();
  }

  private bool SwigDirectorMethoddimtofl() {
    return dimtofl();
  }

  /// <summary>
  /// Passes the short straight to setDimatfit. setDimtmove, further on, is the other short setter.
  /// </summary>
  private void SwigDirectorMethodsetDimatfit(short arg0) {
    try {
      setDimatfit(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetDimsoxd(bool arg0) {
    try {
      setDimsoxd(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetDimtix(bool arg0) {
    try {
      setDimtix(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetDimtmove(short arg0) {
    try {
      setDimtmove(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetDimtofl(bool arg0) {
    try {
      setDimtofl(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool for whether the default text location is in use.
  /// setDefTextLocation takes the same bool.
  /// </summary>
  private bool SwigDirectorMethoddefTextLocation() {
    return defTextLocation();
  }

  /// <summary>
  /// Returns the OdGePoint2d handle. Unlike the bool and double getters around it, it wraps the
  /// call in catch clauses that rethrow after conversion.
  /// </summary>
  private IntPtr SwigDirectorMethodtextLocation() {
      try {
    HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(textLocation());
    return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Returns the rotation as a double, straight from the override.
  /// </summary>
  private double SwigDirectorMethodtextRotation() {
    return textRotation();
  }

  /// <summary>
  /// The two arrow-flip getters return bools and are paired with setters at slots 90 and 91.
  /// </summary>
  private bool SwigDirectorMethodgetArrowFirstIsFlipped() {
    return getArrowFirstIsFlipped();
  }

  private bool SwigDirectorMethodgetArrowSecondIsFlipped() {
    return getArrowSecondIsFlipped();
  }

  private void SwigDirectorMethodsetDefTextLocation(bool arg0) {
    try {
      setDefTextLocation(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming point as OdGePoint2d with false as the second constructor argument.
  /// dimLinePoint, by contrast, passes true for the point it returns.
  /// </summary>
  private void SwigDirectorMethodsetTextLocation(IntPtr arg0) {
    try {
      setTextLocation(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(arg0, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the double rotation through unchanged to setTextRotation.
  /// </summary>
  private void SwigDirectorMethodsetTextRotation(double arg0) {
    try {
      setTextRotation(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetArrowFirstIsFlipped(bool arg0) {
    try {
      setArrowFirstIsFlipped(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetArrowSecondIsFlipped(bool arg0) {
    try {
      setArrowSecondIsFlipped(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter-type lists indexed like the delegates: swigMethodTypesN is what
  /// SwigDerivedClassHasMethod passes to GetMethod for slot N. They are static, so one set serves
  /// all instances. Each list must match the managed signature exactly, including by-reference
  /// markers.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload, as for isA here and for drawableType,
  /// gsNode and the dimension getters below.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { };
  private static Type[] swigMethodTypes4 = new Type[] { };
  private static Type[] swigMethodTypes5 = new Type[] { };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] { };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { };
  /// <summary>
  /// Slot 10, setOwnerId, is matched by a single OdDbObjectId parameter.
  /// </summary>
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[] { };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Arrays 15 to 17 distinguish the three subSwapIdWith overloads by parameter count.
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
  private static Type[] swigMethodTypes27 = new Type[] { };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] { };
  /// <summary>
  /// MakeByRefType marks the third parameter as by-reference, matching the ref idMap that
  /// SwigDirectorMethodappendToOwner passes.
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
  /// Here the by-reference type is MaintReleaseVer, for the out argument of the two-parameter
  /// getObjectSaveVersion.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// Arrays 52 and 53 end with a by-reference bool for the out exchangeXData of the two
  /// decomposeForSave overloads. Array 53 also starts with the save type.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] { };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// IntPtr appears as a managed parameter type only here, for subGetClassID.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes63 = new Type[] { };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes66 = new Type[] { };
  /// <summary>
  /// A by-reference double, for the out parameter of getScale.
  /// </summary>
  private static Type[] swigMethodTypes67 = new Type[] { typeof(double).MakeByRefType() };
  private static Type[] swigMethodTypes68 = new Type[] { };
  private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// Arrays 70 and 71 use the override-code enum, and 71 adds the bool for setOverride.
  /// </summary>
  private static Type[] swigMethodTypes70 = new Type[] { typeof(OdDbDimensionObjectContextData_OverrideCode) };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(OdDbDimensionObjectContextData_OverrideCode), typeof(bool) };
  private static Type[] swigMethodTypes72 = new Type[] { };
  private static Type[] swigMethodTypes73 = new Type[] { };
  private static Type[] swigMethodTypes74 = new Type[] { };
  private static Type[] swigMethodTypes75 = new Type[] { };
  private static Type[] swigMethodTypes76 = new Type[] { };
  private static Type[] swigMethodTypes77 = new Type[] { typeof(short) };
  private static Type[] swigMethodTypes78 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes79 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes80 = new Type[] { typeof(short) };
  private static Type[] swigMethodTypes81 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes82 = new Type[] { };
  private static Type[] swigMethodTypes83 = new Type[] { };
  private static Type[] swigMethodTypes84 = new Type[] { };
  private static Type[] swigMethodTypes85 = new Type[] { };
  private static Type[] swigMethodTypes86 = new Type[] { };
  private static Type[] swigMethodTypes87 = new Type[] { typeof(bool) };
  /// <summary>
  /// setTextLocation is matched by a single OdGePoint2d parameter.
  /// </summary>
  private static Type[] swigMethodTypes88 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d) };
  private static Type[] swigMethodTypes89 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes90 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes91 = new Type[] { typeof(bool) };


  /// <summary>
  /// Signatures the native side calls back through. Objects travel as IntPtr, and enums and result
  /// codes as int. Each name ends in its slot number. They are listed in string order of that
  /// number, which has no effect, since SwigDirectorConnect matches each to its slot by name.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAlignedDimensionObjectContextData_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAlignedDimensionObjectContextData_1();
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAlignedDimensionObjectContextData_11(int mode);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_12();
  public delegate int SwigDelegateOdDbAlignedDimensionObjectContextData_13(bool erasing);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAlignedDimensionObjectContextData_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_2(IntPtr pSource);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAlignedDimensionObjectContextData_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAlignedDimensionObjectContextData_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAlignedDimensionObjectContextData_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAlignedDimensionObjectContextData_27();
  /// <summary>
  /// Delegates 28, 56 and 58 carry strings, marshalled as wide LPWStr to match the adapter
  /// parameters.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAlignedDimensionObjectContextData_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_29(IntPtr pRb);
  public delegate int SwigDelegateOdDbAlignedDimensionObjectContextData_3();
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_34();
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_39(IntPtr pObject);
  public delegate bool SwigDelegateOdDbAlignedDimensionObjectContextData_4();
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_49(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbAlignedDimensionObjectContextData_5();
  public delegate int SwigDelegateOdDbAlignedDimensionObjectContextData_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAlignedDimensionObjectContextData_51(IntPtr pFiler);
  /// <summary>
  /// Delegates 52 and 53 pass the version and format as int. The adapters cast them to DwgVersion
  /// and OdDb_SaveType.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAlignedDimensionObjectContextData_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAlignedDimensionObjectContextData_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbAlignedDimensionObjectContextData_55();
  public delegate IntPtr SwigDelegateOdDbAlignedDimensionObjectContextData_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAlignedDimensionObjectContextData_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAlignedDimensionObjectContextData_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAlignedDimensionObjectContextData_59(IntPtr pClass);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_6(IntPtr pNode);
  public delegate int SwigDelegateOdDbAlignedDimensionObjectContextData_60(IntPtr pClsid);
  public delegate int SwigDelegateOdDbAlignedDimensionObjectContextData_61(IntPtr arg0);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_62(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDbAlignedDimensionObjectContextData_63();
  public delegate bool SwigDelegateOdDbAlignedDimensionObjectContextData_64(IntPtr arg0);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_65(IntPtr arg0);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_66();
  public delegate int SwigDelegateOdDbAlignedDimensionObjectContextData_67(double arg0);
  public delegate IntPtr SwigDelegateOdDbAlignedDimensionObjectContextData_68();
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_69(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDbAlignedDimensionObjectContextData_7();
  public delegate bool SwigDelegateOdDbAlignedDimensionObjectContextData_70(int arg0);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_71(int arg0, bool arg1);
  public delegate short SwigDelegateOdDbAlignedDimensionObjectContextData_72();
  public delegate bool SwigDelegateOdDbAlignedDimensionObjectContextData_73();
  public delegate bool SwigDelegateOdDbAlignedDimensionObjectContextData_74();
  public delegate short SwigDelegateOdDbAlignedDimensionObjectContextData_75();
  public delegate bool SwigDelegateOdDbAlignedDimensionObjectContextData_76();
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_77(short arg0);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_78(bool arg0);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_79(bool arg0);
  public delegate uint SwigDelegateOdDbAlignedDimensionObjectContextData_8(IntPtr vd);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_80(short arg0);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_81(bool arg0);
  public delegate bool SwigDelegateOdDbAlignedDimensionObjectContextData_82();
  public delegate IntPtr SwigDelegateOdDbAlignedDimensionObjectContextData_83();
  public delegate double SwigDelegateOdDbAlignedDimensionObjectContextData_84();
  public delegate bool SwigDelegateOdDbAlignedDimensionObjectContextData_85();
  public delegate bool SwigDelegateOdDbAlignedDimensionObjectContextData_86();
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_87(bool arg0);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_88(IntPtr arg0);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_89(double arg0);
  /// <summary>
  /// Delegates 8 and 9 return uint flag words, the only unsigned returns in the table.
  /// </summary>
  public delegate uint SwigDelegateOdDbAlignedDimensionObjectContextData_9();
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_90(bool arg0);
  public delegate void SwigDelegateOdDbAlignedDimensionObjectContextData_91(bool arg0);

  /// <summary>
  /// Callback slots, null until SwigDirectorConnect fills the ones a subclass overrides. As
  /// instance fields, they tie each delegate's lifetime to this wrapper while the native object
  /// keeps function pointers made from them.
  /// </summary>
  SwigDelegateOdDbAlignedDimensionObjectContextData_0 swigDelegate0 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_1 swigDelegate1 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_2 swigDelegate2 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_3 swigDelegate3 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_4 swigDelegate4 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_5 swigDelegate5 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_6 swigDelegate6 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_7 swigDelegate7 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_8 swigDelegate8 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_9 swigDelegate9 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_10 swigDelegate10 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_11 swigDelegate11 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_12 swigDelegate12 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_13 swigDelegate13 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_14 swigDelegate14 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_15 swigDelegate15 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_16 swigDelegate16 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_17 swigDelegate17 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_18 swigDelegate18 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_19 swigDelegate19 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_20 swigDelegate20 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_21 swigDelegate21 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_22 swigDelegate22 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_23 swigDelegate23 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_24 swigDelegate24 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_25 swigDelegate25 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_26 swigDelegate26 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_27 swigDelegate27 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_28 swigDelegate28 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_29 swigDelegate29 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_30 swigDelegate30 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_31 swigDelegate31 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_32 swigDelegate32 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_33 swigDelegate33 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_34 swigDelegate34 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_35 swigDelegate35 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_36 swigDelegate36 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_37 swigDelegate37 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_38 swigDelegate38 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_39 swigDelegate39 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_40 swigDelegate40 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_41 swigDelegate41 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_42 swigDelegate42 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_43 swigDelegate43 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_44 swigDelegate44 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_45 swigDelegate45 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_46 swigDelegate46 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_47 swigDelegate47 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_48 swigDelegate48 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_49 swigDelegate49 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_50 swigDelegate50 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_51 swigDelegate51 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_52 swigDelegate52 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_53 swigDelegate53 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_54 swigDelegate54 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_55 swigDelegate55 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_56 swigDelegate56 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_57 swigDelegate57 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_58 swigDelegate58 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_59 swigDelegate59 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_60 swigDelegate60 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_61 swigDelegate61 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_62 swigDelegate62 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_63 swigDelegate63 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_64 swigDelegate64 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_65 swigDelegate65 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_66 swigDelegate66 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_67 swigDelegate67 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_68 swigDelegate68 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_69 swigDelegate69 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_70 swigDelegate70 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_71 swigDelegate71 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_72 swigDelegate72 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_73 swigDelegate73 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_74 swigDelegate74 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_75 swigDelegate75 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_76 swigDelegate76 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_77 swigDelegate77 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_78 swigDelegate78 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_79 swigDelegate79 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_80 swigDelegate80 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_81 swigDelegate81 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_82 swigDelegate82 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_83 swigDelegate83 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_84 swigDelegate84 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_85 swigDelegate85 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_86 swigDelegate86 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_87 swigDelegate87 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_88 swigDelegate88 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_89 swigDelegate89 = null;
  SwigDelegateOdDbAlignedDimensionObjectContextData_90 swigDelegate90 = null;
  /// <summary>
  /// The last slot, 91, belongs to setArrowSecondIsFlipped. director_connect receives swigDelegate0
  /// through this one, 92 in all.
  /// </summary>
  SwigDelegateOdDbAlignedDimensionObjectContextData_91 swigDelegate91 = null;

  private object locker = new object();
}

}
