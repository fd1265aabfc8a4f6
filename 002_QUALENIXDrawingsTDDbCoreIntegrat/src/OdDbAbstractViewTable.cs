/*
 * Wraps a native view-table object for managed code and lets managed subclasses override its
 * virtual methods so that native code calls back into those overrides. Public members forward to
 * native entry points in TD_DbCoreIntegrated_GlobalsPINVOKE, then turn any exception the native
 * side left pending into a managed throw. For isA and queryX, a reflection check on the runtime
 * type picks between two native entry points, depending on whether a managed subclass declares the
 * method. SwigDirectorConnect runs the same check over 71 name and parameter-type pairs, builds a
 * delegate for each method a subclass declares, and hands the whole set to native code in one
 * call. Each callback unwraps native pointers into managed wrappers, calls the managed method, and
 * passes the result or a converted exception back; Dispose frees the native object only when this
 * wrapper owns it, and only once.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
/// <summary>
/// Managed face of a native table object; it adds callback plumbing on top of what OdDbSymbolTable
/// already offers. Every handle passed into or out of this class travels as an IntPtr or HandleRef,
/// so the managed wrapper objects created here are views over native memory rather than independent
/// copies of it.
/// </summary>
public class OdDbAbstractViewTable : OdDbSymbolTable {
  /// <summary>
  /// Native pointer for this level of the hierarchy, separate from the one the base class stores.
  /// Dispose resets it to a zero handle, and getCPtr hands it to native calls, so every method
  /// below reads it to address the same native object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per callback slot, numbered to match SwigDirectorConnect, the delegate types at the
  /// end of the class and the swigMethodTypes arrays. A delegate passed to native code as a
  /// function pointer must stay reachable for as long as native code may call it, and these
  /// instance fields keep the delegates referenced for the lifetime of this wrapper. A slot stays
  /// null when the runtime type has no override for that method.
  /// </summary>
  private SwigDelegateOdDbAbstractViewTable_0 swigDelegate0;
  private SwigDelegateOdDbAbstractViewTable_1 swigDelegate1;
  private SwigDelegateOdDbAbstractViewTable_2 swigDelegate2;
  private SwigDelegateOdDbAbstractViewTable_3 swigDelegate3;
  private SwigDelegateOdDbAbstractViewTable_4 swigDelegate4;
  private SwigDelegateOdDbAbstractViewTable_5 swigDelegate5;
  private SwigDelegateOdDbAbstractViewTable_6 swigDelegate6;
  private SwigDelegateOdDbAbstractViewTable_7 swigDelegate7;
  private SwigDelegateOdDbAbstractViewTable_8 swigDelegate8;
  private SwigDelegateOdDbAbstractViewTable_9 swigDelegate9;
  private SwigDelegateOdDbAbstractViewTable_10 swigDelegate10;
  private SwigDelegateOdDbAbstractViewTable_11 swigDelegate11;
  private SwigDelegateOdDbAbstractViewTable_12 swigDelegate12;
  private SwigDelegateOdDbAbstractViewTable_13 swigDelegate13;
  private SwigDelegateOdDbAbstractViewTable_14 swigDelegate14;
  private SwigDelegateOdDbAbstractViewTable_15 swigDelegate15;
  private SwigDelegateOdDbAbstractViewTable_16 swigDelegate16;
  private SwigDelegateOdDbAbstractViewTable_17 swigDelegate17;
  private SwigDelegateOdDbAbstractViewTable_18 swigDelegate18;
  private SwigDelegateOdDbAbstractViewTable_19 swigDelegate19;
  private SwigDelegateOdDbAbstractViewTable_20 swigDelegate20;
  private SwigDelegateOdDbAbstractViewTable_21 swigDelegate21;
  private SwigDelegateOdDbAbstractViewTable_22 swigDelegate22;
  private SwigDelegateOdDbAbstractViewTable_23 swigDelegate23;
  private SwigDelegateOdDbAbstractViewTable_24 swigDelegate24;
  private SwigDelegateOdDbAbstractViewTable_25 swigDelegate25;
  private SwigDelegateOdDbAbstractViewTable_26 swigDelegate26;
  private SwigDelegateOdDbAbstractViewTable_27 swigDelegate27;
  private SwigDelegateOdDbAbstractViewTable_28 swigDelegate28;
  private SwigDelegateOdDbAbstractViewTable_29 swigDelegate29;
  private SwigDelegateOdDbAbstractViewTable_30 swigDelegate30;
  private SwigDelegateOdDbAbstractViewTable_31 swigDelegate31;
  private SwigDelegateOdDbAbstractViewTable_32 swigDelegate32;
  private SwigDelegateOdDbAbstractViewTable_33 swigDelegate33;
  private SwigDelegateOdDbAbstractViewTable_34 swigDelegate34;
  private SwigDelegateOdDbAbstractViewTable_35 swigDelegate35;
  private SwigDelegateOdDbAbstractViewTable_36 swigDelegate36;
  private SwigDelegateOdDbAbstractViewTable_37 swigDelegate37;
  private SwigDelegateOdDbAbstractViewTable_38 swigDelegate38;
  private SwigDelegateOdDbAbstractViewTable_39 swigDelegate39;
  private SwigDelegateOdDbAbstractViewTable_40 swigDelegate40;
  private SwigDelegateOdDbAbstractViewTable_41 swigDelegate41;
  private SwigDelegateOdDbAbstractViewTable_42 swigDelegate42;
  private SwigDelegateOdDbAbstractViewTable_43 swigDelegate43;
  private SwigDelegateOdDbAbstractViewTable_44 swigDelegate44;
  private SwigDelegateOdDbAbstractViewTable_45 swigDelegate45;
  private SwigDelegateOdDbAbstractViewTable_46 swigDelegate46;
  private SwigDelegateOdDbAbstractViewTable_47 swigDelegate47;
  private SwigDelegateOdDbAbstractViewTable_48 swigDelegate48;
  private SwigDelegateOdDbAbstractViewTable_49 swigDelegate49;
  private SwigDelegateOdDbAbstractViewTable_50 swigDelegate50;
  private SwigDelegateOdDbAbstractViewTable_51 swigDelegate51;
  private SwigDelegateOdDbAbstractViewTable_52 swigDelegate52;
  private SwigDelegateOdDbAbstractViewTable_53 swigDelegate53;
  private SwigDelegateOdDbAbstractViewTable_54 swigDelegate54;
  private SwigDelegateOdDbAbstractViewTable_55 swigDelegate55;
  private SwigDelegateOdDbAbstractViewTable_56 swigDelegate56;
  private SwigDelegateOdDbAbstractViewTable_57 swigDelegate57;
  private SwigDelegateOdDbAbstractViewTable_58 swigDelegate58;
  private SwigDelegateOdDbAbstractViewTable_59 swigDelegate59;
  private SwigDelegateOdDbAbstractViewTable_60 swigDelegate60;
  private SwigDelegateOdDbAbstractViewTable_61 swigDelegate61;
  private SwigDelegateOdDbAbstractViewTable_62 swigDelegate62;
  private SwigDelegateOdDbAbstractViewTable_63 swigDelegate63;
  private SwigDelegateOdDbAbstractViewTable_64 swigDelegate64;
  private SwigDelegateOdDbAbstractViewTable_65 swigDelegate65;
  private SwigDelegateOdDbAbstractViewTable_66 swigDelegate66;
  private SwigDelegateOdDbAbstractViewTable_67 swigDelegate67;
  private SwigDelegateOdDbAbstractViewTable_68 swigDelegate68;
  private SwigDelegateOdDbAbstractViewTable_69 swigDelegate69;
  private SwigDelegateOdDbAbstractViewTable_70 swigDelegate70;
  private object locker = new object();

  /// <summary>
  /// Hidden from editor completion because callers are expected to get instances from cast or
  /// createObject rather than from a raw pointer. The base class receives the pointer returned by
  /// the upcast call, while this class keeps cPtr exactly as given, so each level addresses the
  /// native object through the handle stored at its own level. cMemoryOwn goes to the base, where
  /// Dispose later reads it as swigCMemOwn.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAbstractViewTable(nint cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native-call sites pass a wrapper that may be null. A null wrapper becomes a HandleRef
  /// over IntPtr.Zero, so the native side receives a null pointer instead of managed code throwing
  /// NullReferenceException at the call site.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAbstractViewTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  /// <summary>
  /// Releases the native object under a lock on this instance, so two threads disposing at once
  /// cannot both see a non-zero handle and both free it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means a previous call has already released or detached the native object, so
      // the whole release block is skipped on repeat calls.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete runs; if any later path reaches
          // this point again, the flag is already false and the delete cannot run twice.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbAbstractViewTable(swigCPtr);
        }
        // Zeroing the handle whether or not this wrapper owned the memory detaches it from the
        // native object; a non-owning wrapper simply forgets the pointer without freeing it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including repeat calls, so the base class can run its own cleanup
      // for the handle it stores.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side for a view-table pointer to the object behind pObj and wraps the result.
  /// A null pObj reaches native code as a zero pointer through OdRxObject.getCPtr. The true flags
  /// passed to GetRXObject differ from those used by desc, isA and queryX.
  /// </summary>
  public static OdDbAbstractViewTable cast(OdRxObject pObj) {
    OdDbAbstractViewTable ret = Helpers.GetRXObject<OdDbAbstractViewTable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTable_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are not thrown across the boundary directly; the native call records them, and
    // this check rethrows them here. Without it, a failed native call would return a wrapper over
    // whatever pointer came back and the error would be lost.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the native class descriptor; it needs no instance and uses no swigCPtr.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTable_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the native entry by whether the runtime type declares isA with no parameters
  /// (swigMethodTypes1) in a managed subclass. With a plain OdDbAbstractViewTable the check is
  /// false and the ordinary native isA is called; with a subclass that overrides isA, the entry
  /// carrying SwigExplicitOdDbAbstractViewTable is called instead, so a subclass calling base.isA()
  /// reaches the native implementation through a separate path.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTable_isASwigExplicitOdDbAbstractViewTable(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTable_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-entry selection as isA, keyed on a queryX overload that takes one OdRxClass
  /// (swigMethodTypes0). A null protocolClass reaches native code as a zero pointer through
  /// OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTable_queryXSwigExplicitOdDbAbstractViewTable(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTable_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so derived wrapper code can ask for the native
  /// class name of any object before a managed wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTable_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native view-table object and wraps it, passing the same true flags as cast. A
  /// native failure surfaces through the pending-exception check below rather than as a null
  /// return.
  /// </summary>
  public static OdDbAbstractViewTable createObject() {
    OdDbAbstractViewTable ret = Helpers.GetRXObject<OdDbAbstractViewTable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTable_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wires managed overrides into the native object. Each line asks SwigDerivedClassHasMethod
  /// whether the runtime type declares the given name with the matching swigMethodTypes array in a
  /// subclass, and only then creates the delegate for that slot. The delegate fields are assigned
  /// before the single connect call, so native code receives function pointers to delegates that
  /// are already stored in this object.
  /// </summary>
  private void SwigDirectorConnect() {
    // Name and parameter array must match the managed signature exactly, because GetMethod
    // resolves overloads by parameter types; changing a signature without changing its array
    // changes which method the check inspects.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbAbstractViewTable_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbAbstractViewTable_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbAbstractViewTable_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbAbstractViewTable_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbAbstractViewTable_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbAbstractViewTable_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbAbstractViewTable_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbAbstractViewTable_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbAbstractViewTable_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbAbstractViewTable_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbAbstractViewTable_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbAbstractViewTable_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbAbstractViewTable_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbAbstractViewTable_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDbAbstractViewTable_14(SwigDirectorMethodsubHandOverTo);
    // Three overloads share the name subSwapIdWith and are kept apart only by their parameter
    // arrays: 15 takes an id and two bools, 16 an id and one bool, 17 the id alone. Each gets its
    // own slot and its own callback.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDbAbstractViewTable_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDbAbstractViewTable_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDbAbstractViewTable_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDbAbstractViewTable_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDbAbstractViewTable_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDbAbstractViewTable_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDbAbstractViewTable_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDbAbstractViewTable_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23)) swigDelegate23 = new SwigDelegateOdDbAbstractViewTable_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) swigDelegate24 = new SwigDelegateOdDbAbstractViewTable_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25)) swigDelegate25 = new SwigDelegateOdDbAbstractViewTable_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26)) swigDelegate26 = new SwigDelegateOdDbAbstractViewTable_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27)) swigDelegate27 = new SwigDelegateOdDbAbstractViewTable_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateOdDbAbstractViewTable_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29)) swigDelegate29 = new SwigDelegateOdDbAbstractViewTable_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30)) swigDelegate30 = new SwigDelegateOdDbAbstractViewTable_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31)) swigDelegate31 = new SwigDelegateOdDbAbstractViewTable_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32)) swigDelegate32 = new SwigDelegateOdDbAbstractViewTable_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33)) swigDelegate33 = new SwigDelegateOdDbAbstractViewTable_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34)) swigDelegate34 = new SwigDelegateOdDbAbstractViewTable_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35)) swigDelegate35 = new SwigDelegateOdDbAbstractViewTable_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36)) swigDelegate36 = new SwigDelegateOdDbAbstractViewTable_36(SwigDirectorMethodcopied);
    // Two erased overloads: 37 matches (OdDbObject, bool) and 38 matches (OdDbObject). A subclass
    // may override either one, both or neither, and only the overridden ones get delegates.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37)) swigDelegate37 = new SwigDelegateOdDbAbstractViewTable_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38)) swigDelegate38 = new SwigDelegateOdDbAbstractViewTable_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39)) swigDelegate39 = new SwigDelegateOdDbAbstractViewTable_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40)) swigDelegate40 = new SwigDelegateOdDbAbstractViewTable_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41)) swigDelegate41 = new SwigDelegateOdDbAbstractViewTable_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42)) swigDelegate42 = new SwigDelegateOdDbAbstractViewTable_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43)) swigDelegate43 = new SwigDelegateOdDbAbstractViewTable_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44)) swigDelegate44 = new SwigDelegateOdDbAbstractViewTable_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45)) swigDelegate45 = new SwigDelegateOdDbAbstractViewTable_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46)) swigDelegate46 = new SwigDelegateOdDbAbstractViewTable_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47)) swigDelegate47 = new SwigDelegateOdDbAbstractViewTable_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48)) swigDelegate48 = new SwigDelegateOdDbAbstractViewTable_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49)) swigDelegate49 = new SwigDelegateOdDbAbstractViewTable_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion and decomposeForSave each have two slots; arrays 50, 52 and 53 contain
    // by-ref types, so the check only matches overloads whose corresponding parameter is declared
    // out or ref.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50)) swigDelegate50 = new SwigDelegateOdDbAbstractViewTable_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51)) swigDelegate51 = new SwigDelegateOdDbAbstractViewTable_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52)) swigDelegate52 = new SwigDelegateOdDbAbstractViewTable_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53)) swigDelegate53 = new SwigDelegateOdDbAbstractViewTable_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54)) swigDelegate54 = new SwigDelegateOdDbAbstractViewTable_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55)) swigDelegate55 = new SwigDelegateOdDbAbstractViewTable_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56)) swigDelegate56 = new SwigDelegateOdDbAbstractViewTable_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57)) swigDelegate57 = new SwigDelegateOdDbAbstractViewTable_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58)) swigDelegate58 = new SwigDelegateOdDbAbstractViewTable_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59)) swigDelegate59 = new SwigDelegateOdDbAbstractViewTable_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60)) swigDelegate60 = new SwigDelegateOdDbAbstractViewTable_60(SwigDirectorMethodsubGetClassID);
    // Four getAt overloads occupy slots 61 to 64, told apart by (string, OdDb_OpenMode, bool),
    // (string, OdDb_OpenMode), (string, bool) and (string). The last two return ids, the first two
    // return records, and their callbacks differ accordingly.
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes61)) swigDelegate61 = new SwigDelegateOdDbAbstractViewTable_61(SwigDirectorMethodgetAt__SWIG_0);
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes62)) swigDelegate62 = new SwigDelegateOdDbAbstractViewTable_62(SwigDirectorMethodgetAt__SWIG_1);
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes63)) swigDelegate63 = new SwigDelegateOdDbAbstractViewTable_63(SwigDirectorMethodgetAt__SWIG_2);
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes64)) swigDelegate64 = new SwigDelegateOdDbAbstractViewTable_64(SwigDirectorMethodgetAt__SWIG_3);
    if (SwigDerivedClassHasMethod("has", swigMethodTypes65)) swigDelegate65 = new SwigDelegateOdDbAbstractViewTable_65(SwigDirectorMethodhas__SWIG_0);
    if (SwigDerivedClassHasMethod("has", swigMethodTypes66)) swigDelegate66 = new SwigDelegateOdDbAbstractViewTable_66(SwigDirectorMethodhas__SWIG_1);
    if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes67)) swigDelegate67 = new SwigDelegateOdDbAbstractViewTable_67(SwigDirectorMethodnewIterator__SWIG_0);
    if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes68)) swigDelegate68 = new SwigDelegateOdDbAbstractViewTable_68(SwigDirectorMethodnewIterator__SWIG_1);
    if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes69)) swigDelegate69 = new SwigDelegateOdDbAbstractViewTable_69(SwigDirectorMethodnewIterator__SWIG_2);
    if (SwigDerivedClassHasMethod("add", swigMethodTypes70)) swigDelegate70 = new SwigDelegateOdDbAbstractViewTable_70(SwigDirectorMethodadd);
    // All 71 slots are passed in one call in slot order, null for each method the subclass does
    // not declare. The argument order must match the native connect function, so adding or
    // removing a slot means changing the field list, this call, the delegate types and the type
    // arrays together.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTable_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70);
  }

  /// <summary>
  /// Reports whether the runtime type's matching method is declared in a class derived from
  /// OdDbAbstractViewTable. Public and non-public instance methods are both searched, with exact
  /// parameter types. For a subclass MyTable that overrides isA, DeclaringType is MyTable and the
  /// result is true; for a plain OdDbAbstractViewTable, DeclaringType is OdDbAbstractViewTable
  /// itself, and IsSubclassOf returns false for a type compared with itself, so the result is
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // A method declared only in OdDbAbstractViewTable or one of its base classes yields false
    // here, so the native default stays in place for that slot.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAbstractViewTable));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when it dispatches queryX to a managed override. The incoming pointer
  /// is wrapped without taking ownership of it, the override runs, and the handle of the returned
  /// object goes back; a null return becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the descriptor from the managed isA override as a raw handle. There is no try block,
  /// so an exception from the override is not routed through the throw_native helpers.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Pattern shared by the void callbacks below: wrap the native arguments, call the managed
  /// method, and convert any exception for the native side. OdEdEmptyInput, OdEdOtherInput and
  /// OdError keep their type by going through throw_native_OdError; any other exception is
  /// flattened with ToString into a message string for throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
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
  /// The managed result is an enum and crosses back as its underlying integer value, so the numeric
  /// value of each enum member is what native code sees.
  /// </summary>
  private int SwigDirectorMethoddrawableType()
   {
    return (int)drawableType();
  }

  /// <summary>
  /// Boolean results return directly with no conversion and no exception handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent()
   {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks with exception handling wrap their body in an immediately invoked
  /// Func so every catch can end in a throw. The id is converted to a raw handle through
  /// OdDbStub.getCPtr, and a null id becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef swig_r = OdDbStub.getCPtr(id());
        return swig_r.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        // The lambda must return or throw on every path; this throw satisfies that requirement
        // once the exception has been handed to the native helper.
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
    })();
  }

  /// <summary>
  /// The GsCache pointer is wrapped without ownership; if native code passes a null pointer, what
  /// the override receives depends on GetRXObject.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));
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
  /// A null cache from the override becomes IntPtr.Zero for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Flag words pass through unchanged as uint, so bit positions are shared one-to-one between
  /// managed and native code.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd)
  {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags()
   {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The owner id is wrapped with true as its second argument, unlike the other id-wrapping
  /// callbacks in this class, which pass false; only removeField__SWIG_0 shares this choice.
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
  /// The native int is cast to OdDb_OpenMode without a range check; C# allows any int in an enum,
  /// so an unnamed value such as 7 reaches the override as (OdDb_OpenMode)7. The result enum goes
  /// back as int the same way.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode)
  {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// No arguments to wrap; the try block exists only to convert exceptions thrown by the managed
  /// subClose.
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
  /// The erasing flag passes straight through; the enum result returns as its int value without
  /// exception handling.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing)
   {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// The new object is wrapped without ownership, so disposing that wrapper inside the override
  /// does not free the native object behind it.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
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
  /// Both swap flags pass through as given; the other id is wrapped with false as its second
  /// argument, as are the ids in the two shorter overloads.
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
  /// A null audit pointer becomes a null OdDbAuditInfo instead of a wrapper around a zero pointer,
  /// so overrides can test the argument for null. A non-null pointer is wrapped with false as its
  /// second argument.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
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
  /// Reading callbacks (dxfIn, dwgInFields, dxfInFields, dxfInFields_R12) return a result enum as
  /// int and have no try block; the matching writing callbacks are void and do convert exceptions.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler)
  {
    return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Writing side of the DXF pair; the filer pointer is wrapped without ownership for the duration
  /// of the call.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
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
  /// Binary-format counterpart of dxfIn; the same pointer wrapping and int result conversion apply.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler)
  {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Binary-format writer; exceptions are converted the same way as in the DXF writers.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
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
  /// Field-level DXF reader; same shape as dxfIn.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler)
  {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Field-level DXF writer; same shape as dxfOut.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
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
  /// The R12 variants take the same DXF filer type as the other DXF methods; only the managed
  /// method called differs.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler)
  {
    return (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// R12 writer; same exception conversion as the other writers.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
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
  /// Enum result returned as int with no exception handling.
  /// </summary>
  private int SwigDirectorMethodmergeStyle()
   {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The name arrives as a UTF-16, null-terminated native string through the LPWStr marshaling
  /// attribute, and the managed result buffer is returned as a raw handle, zero if the override
  /// returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName)
  {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// The result buffer pointer is wrapped without ownership before it reaches setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(Helpers.GetRXObject<OdResBuf>(pRb, false, false));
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
  /// Two pointers are wrapped independently, a DWG filer and a class descriptor, before the
  /// override runs.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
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
  /// addPersistentReactor and removePersistentReactor wrap the incoming id with false and differ
  /// only in the managed method they call.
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

  /// <summary>
  /// Mirror of addPersistentReactor; same wrapping and exception conversion.
  /// </summary>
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
  /// The sub-object pointer is wrapped without ownership and passed to recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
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
  /// No arguments; the try block only converts exceptions thrown by xmitPropagateModify.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The only callback with a by-ref managed argument. The id map arrives packed:
  /// director_UnpackData splits it into cHandle1, the native mapping object, and cHandle2, which is
  /// used later to report a replacement. The override may assign a different mapping to its ref
  /// parameter, and the finally block hands that change back to native code.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out IntPtr cHandle1, out IntPtr cHandle2);
    // Wrapped with true as its third argument, unlike the other wrapping calls in the callbacks,
    // which pass false.
    OdDbIdMapping iDMapping=Helpers.GetRXObject<OdDbIdMapping>(cHandle1, false, true);
    try {
      // The id pair is wrapped with false as its second argument; iDMapping is passed by ref, so
      // after the call it may refer to a different object than the one created above.
      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref iDMapping);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    finally{
      // Runs whether the override returned normally or an exception was converted, so the packed
      // data is always released and any replacement is always reported.
      IntPtr swig_r = OdDbIdMapping.getCPtr(iDMapping).Handle;
      // Native code is notified only when the handle changed. If the override leaves its ref
      // argument alone, swig_r equals cHandle1 and nothing is sent; if it assigns a new mapping,
      // that mapping's handle goes to the update function through cHandle2. If it assigns null,
      // swig_r is IntPtr.Zero, which also differs from a non-zero cHandle1.
      if (cHandle1!=swig_r) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(cHandle2, swig_r);
      // Freed last, after cHandle2 has been used for any update, because cHandle1 and cHandle2
      // were both unpacked from this data.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both objects are wrapped independently and without ownership before copied runs.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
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
  /// Two-argument erased overload; the erasing flag passes through unchanged.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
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
  /// Single-argument erased overload, a separate slot from the two-argument form above.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// The object wrapper is created without ownership, so the native object it points at is not
  /// freed when that wrapper is disposed inside goodbye.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Same wrapping and exception conversion as goodbye; only the managed method called differs.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Same shape as openedForModify, calling modified instead.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Two independent object wrappers, the object and its sub-object, in that order.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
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
  /// Same single-object shape as modified, calling modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Same single-object shape, calling modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// unappended and reappended share this shape and differ only in the managed method called.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Counterpart of unappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Receives an id rather than an object pointer; the id is wrapped with false as its second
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

  /// <summary>
  /// Same single-object shape, calling modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Source pointer wrapped as the general OdRxObject type, the same as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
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
  /// The managed overload takes its version argument as out, so the call passes pMaintVer with out;
  /// the parameter is a by-value delegate argument, and the enum result returns as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer)
  {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Shorter overload with only the filer; the result enum returns as int with no exception
  /// handling.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler)
  {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast to DwgVersion with no range check and replaceId is wrapped with false; the
  /// returned object goes back as a raw handle, IntPtr.Zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData)
  {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Adds a save format in front of the version; both integers are cast to their enums unchecked
  /// before the call.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData)
  {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Both integers are cast to their enums unchecked, and a null audit pointer becomes a null
  /// argument, the same rule as in audit.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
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
  /// Returns the drawable from the managed method as a raw handle, zero for null, without exception
  /// handling.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable()
   {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Returns the id produced by setField as a raw handle; the name arrives as a UTF-16 string and
  /// the field pointer is wrapped without ownership. The Func wrapper lets the catch blocks end in
  /// throw.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef swig_r = OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false)));
        return swig_r.Handle;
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
    })();
  }

  /// <summary>
  /// Id overload; the id is wrapped with true as its second argument, the same as in setOwnerId,
  /// and the enum result returns as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId)
  {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Name overload of removeField; it returns the removed field's id as a raw handle and uses the
  /// Func wrapper so each catch can rethrow.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef swig_r = OdDbObjectId.getCPtr(removeField(fieldName));
        return swig_r.Handle;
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
    })();
  }

  /// <summary>
  /// Passes the incoming class descriptor to saveAsClass and returns the descriptor it gives back
  /// as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass)
  {
    return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The pointer passes through raw with no wrapping, so the override receives the native address
  /// directly; the result enum returns as int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid)
  {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Record-returning overloads (this and the next) cast openMode unchecked to OdDb_OpenMode and
  /// return the record's handle, IntPtr.Zero when the override returns null; neither has a try
  /// block.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAt__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string sName, int openMode, bool getErasedRecord)
  {
    return OdDbSymbolTableRecord.getCPtr(getAt(sName, (OdDb_OpenMode)openMode, getErasedRecord)).Handle;
  }

  /// <summary>
  /// Two-argument form of the record lookup, without the erased-record flag.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAt__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string sName, int openMode)
  {
    return OdDbSymbolTableRecord.getCPtr(getAt(sName, (OdDb_OpenMode)openMode)).Handle;
  }

  /// <summary>
  /// Id-returning overloads (this and the next) use the Func wrapper so exceptions from the
  /// override are converted and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAt__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string sName, bool getErasedRecord) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef swig_r = OdDbObjectId.getCPtr(getAt(sName, getErasedRecord));
        return swig_r.Handle;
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
    })();
  }

  /// <summary>
  /// Name-only lookup returning the id handle; same conversion as the overload above.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAt__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string sName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef swig_r = OdDbObjectId.getCPtr(getAt(sName));
        return swig_r.Handle;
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
    })();
  }

  /// <summary>
  /// Name test; the boolean result passes back unchanged without exception handling.
  /// </summary>
  private bool SwigDirectorMethodhas__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string sName)
   {
    return has(sName);
  }

  /// <summary>
  /// Id test; the incoming id is wrapped with false as its second argument.
  /// </summary>
  private bool SwigDirectorMethodhas__SWIG_1(IntPtr objectId)
   {
    return has(new OdDbObjectId(objectId, false));
  }

  /// <summary>
  /// Iterator overloads differ only in how many bools they forward; each returns the iterator from
  /// the managed method as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodnewIterator__SWIG_0(bool atBeginning, bool skipDeleted)
  {
    return OdDbSymbolTableIterator.getCPtr(newIterator(atBeginning, skipDeleted)).Handle;
  }

  /// <summary>
  /// Single-flag form; the second flag is left to the managed overload's own default.
  /// </summary>
  private IntPtr SwigDirectorMethodnewIterator__SWIG_1(bool atBeginning)
  {
    return OdDbSymbolTableIterator.getCPtr(newIterator(atBeginning)).Handle;
  }

  /// <summary>
  /// No flags; the managed overload decides both.
  /// </summary>
  private IntPtr SwigDirectorMethodnewIterator__SWIG_2()
  {
    return OdDbSymbolTableIterator.getCPtr(newIterator()).Handle;
  }

  /// <summary>
  /// Adds the record through the managed override and returns the new id's handle; the record
  /// pointer is wrapped without ownership, and exceptions are converted and rethrown through the
  /// Func wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodadd(IntPtr pRecord) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef swig_r = OdDbObjectId.getCPtr(add(Helpers.GetRXObject<OdDbSymbolTableRecord>(pRecord, false, false)));
        return swig_r.Handle;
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
    })();
  }
      /// <summary>
      /// Parameter-type lists for SwigDerivedClassHasMethod, one per slot and in the same numbering
      /// as the delegates. They are static, so the runtime creates them before any instance exists
      /// or any static member of the class is used, and isA and queryX can read slots 0 and 1 at
      /// any time.
      /// </summary>
      private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };

      /// <summary>
      /// An empty array matches only the overload that takes no parameters, which is how isA,
      /// drawableType and the other parameterless methods are found.
      /// </summary>
      private static Type[] swigMethodTypes1 = new Type[] {  };

      private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };

      private static Type[] swigMethodTypes3 = new Type[] {  };

      private static Type[] swigMethodTypes4 = new Type[] {  };

      private static Type[] swigMethodTypes5 = new Type[] {  };

      private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };

      private static Type[] swigMethodTypes7 = new Type[] {  };

      private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };

      private static Type[] swigMethodTypes9 = new Type[] {  };

      private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };

      /// <summary>
      /// Enum parameters are matched by their enum type, not by the int the native delegate
      /// carries.
      /// </summary>
      private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };

      private static Type[] swigMethodTypes12 = new Type[] {  };

      private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };

      private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };

      /// <summary>
      /// Three-parameter subSwapIdWith; GetMethod requires every type to match in order, so this
      /// array selects only that overload.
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

      private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };

      private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };

      private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };

      private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };

      private static Type[] swigMethodTypes34 = new Type[] {  };

      /// <summary>
      /// MakeByRefType is needed because the third parameter of appendToOwner is ref; with
      /// typeof(OdDbIdMapping) alone, GetMethod would look for a by-value parameter and the check
      /// would not find this overload.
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

      private static Type[] swigMethodTypes49 = new Type[] { typeof(OdRxObject) };

      /// <summary>
      /// The second type is by-ref to match the out parameter in the managed getObjectSaveVersion
      /// overload.
      /// </summary>
      private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };

      private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };

      /// <summary>
      /// The trailing bool is by-ref to match the out parameter of decomposeForSave; array 53 adds
      /// a leading OdDb_SaveType for the longer overload.
      /// </summary>
      private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };

      private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };

      private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };

      private static Type[] swigMethodTypes55 = new Type[] {  };

      private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };

      private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };

      private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };

      private static Type[] swigMethodTypes59 = new Type[] { typeof(OdRxClass) };

      /// <summary>
      /// The raw pointer type matches subGetClassID, whose callback passes the native address
      /// through unwrapped.
      /// </summary>
      private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };

      /// <summary>
      /// Slots 61 to 64 separate the four getAt overloads by their exact parameter lists; slots 61
      /// and 62 use OdDb_OpenMode where the callback receives an int.
      /// </summary>
      private static Type[] swigMethodTypes61 = new Type[] { typeof(string), typeof(OdDb_OpenMode), typeof(bool) };

      private static Type[] swigMethodTypes62 = new Type[] { typeof(string), typeof(OdDb_OpenMode) };

      private static Type[] swigMethodTypes63 = new Type[] { typeof(string), typeof(bool) };

      private static Type[] swigMethodTypes64 = new Type[] { typeof(string) };

      private static Type[] swigMethodTypes65 = new Type[] { typeof(string) };

      private static Type[] swigMethodTypes66 = new Type[] { typeof(OdDbObjectId) };

      private static Type[] swigMethodTypes67 = new Type[] { typeof(bool), typeof(bool) };

      private static Type[] swigMethodTypes68 = new Type[] { typeof(bool) };

      private static Type[] swigMethodTypes69 = new Type[] {  };

      /// <summary>
      /// Last slot; it matches add with one OdDbSymbolTableRecord parameter.
      /// </summary>
      private static Type[] swigMethodTypes70 = new Type[] { typeof(OdDbSymbolTableRecord) };
  /// <summary>
  /// Native-facing callback signatures: object arguments and results are IntPtr, enums are int,
  /// flag words are uint, and strings are marshaled as LPWStr. Numbering matches the delegate
  /// fields and type arrays, and each signature must agree with the native side passed through
  /// director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_0(IntPtr protocolClass);

  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_1();

  public delegate void SwigDelegateOdDbAbstractViewTable_2(IntPtr pSource);

  public delegate int SwigDelegateOdDbAbstractViewTable_3();

  public delegate bool SwigDelegateOdDbAbstractViewTable_4();

  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_5();

  public delegate void SwigDelegateOdDbAbstractViewTable_6(IntPtr pNode);

  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_7();

  public delegate uint SwigDelegateOdDbAbstractViewTable_8(IntPtr vd);

  public delegate uint SwigDelegateOdDbAbstractViewTable_9();

  public delegate void SwigDelegateOdDbAbstractViewTable_10(IntPtr ownerId);

  public delegate int SwigDelegateOdDbAbstractViewTable_11(int mode);

  public delegate void SwigDelegateOdDbAbstractViewTable_12();

  public delegate int SwigDelegateOdDbAbstractViewTable_13(bool erasing);

  public delegate void SwigDelegateOdDbAbstractViewTable_14(IntPtr pNewObject);

  /// <summary>
  /// Two bools follow the id here, matching the three-argument subSwapIdWith callback; 16 and 17
  /// drop them one at a time.
  /// </summary>
  public delegate void SwigDelegateOdDbAbstractViewTable_15(IntPtr otherId, bool swapXdata, bool swapExtDict);

  public delegate void SwigDelegateOdDbAbstractViewTable_16(IntPtr otherId, bool swapXdata);

  public delegate void SwigDelegateOdDbAbstractViewTable_17(IntPtr otherId);

  public delegate void SwigDelegateOdDbAbstractViewTable_18(IntPtr pAuditInfo);

  public delegate int SwigDelegateOdDbAbstractViewTable_19(IntPtr pFiler);

  public delegate void SwigDelegateOdDbAbstractViewTable_20(IntPtr pFiler);

  public delegate int SwigDelegateOdDbAbstractViewTable_21(IntPtr pFiler);

  public delegate void SwigDelegateOdDbAbstractViewTable_22(IntPtr pFiler);

  public delegate int SwigDelegateOdDbAbstractViewTable_23(IntPtr pFiler);

  public delegate void SwigDelegateOdDbAbstractViewTable_24(IntPtr pFiler);

  public delegate int SwigDelegateOdDbAbstractViewTable_25(IntPtr pFiler);

  public delegate void SwigDelegateOdDbAbstractViewTable_26(IntPtr pFiler);

  public delegate int SwigDelegateOdDbAbstractViewTable_27();

  /// <summary>
  /// Text arguments in these signatures carry the LPWStr attribute, so native code passes UTF-16,
  /// null-terminated strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);

  public delegate void SwigDelegateOdDbAbstractViewTable_29(IntPtr pRb);

  public delegate void SwigDelegateOdDbAbstractViewTable_30(IntPtr pUndoFiler, IntPtr pClassObj);

  public delegate void SwigDelegateOdDbAbstractViewTable_31(IntPtr objId);

  public delegate void SwigDelegateOdDbAbstractViewTable_32(IntPtr objId);

  public delegate void SwigDelegateOdDbAbstractViewTable_33(IntPtr pSubObj);

  public delegate void SwigDelegateOdDbAbstractViewTable_34();

  /// <summary>
  /// The third pointer is the packed id-map data that the appendToOwner callback unpacks, updates
  /// and frees.
  /// </summary>
  public delegate void SwigDelegateOdDbAbstractViewTable_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);

  public delegate void SwigDelegateOdDbAbstractViewTable_36(IntPtr pObject, IntPtr pNewObject);

  public delegate void SwigDelegateOdDbAbstractViewTable_37(IntPtr pObject, bool erasing);

  public delegate void SwigDelegateOdDbAbstractViewTable_38(IntPtr pObject);

  public delegate void SwigDelegateOdDbAbstractViewTable_39(IntPtr pObject);

  public delegate void SwigDelegateOdDbAbstractViewTable_40(IntPtr pObject);

  public delegate void SwigDelegateOdDbAbstractViewTable_41(IntPtr pObject);

  public delegate void SwigDelegateOdDbAbstractViewTable_42(IntPtr pObject, IntPtr pSubObj);

  public delegate void SwigDelegateOdDbAbstractViewTable_43(IntPtr pObject);

  public delegate void SwigDelegateOdDbAbstractViewTable_44(IntPtr pObject);

  public delegate void SwigDelegateOdDbAbstractViewTable_45(IntPtr pObject);

  public delegate void SwigDelegateOdDbAbstractViewTable_46(IntPtr pObject);

  public delegate void SwigDelegateOdDbAbstractViewTable_47(IntPtr objectId);

  public delegate void SwigDelegateOdDbAbstractViewTable_48(IntPtr pObject);

  public delegate void SwigDelegateOdDbAbstractViewTable_49(IntPtr pSource);

  /// <summary>
  /// The maintenance-version argument is declared by value in this signature.
  /// </summary>
  public delegate int SwigDelegateOdDbAbstractViewTable_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);

  public delegate int SwigDelegateOdDbAbstractViewTable_51(IntPtr pFiler);

  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_52(int ver, IntPtr replaceId, bool exchangeXData);

  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_53(int format, int ver, IntPtr replaceId, bool exchangeXData);

  public delegate void SwigDelegateOdDbAbstractViewTable_54(int format, int version, IntPtr pAuditInfo);

  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_55();

  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);

  public delegate int SwigDelegateOdDbAbstractViewTable_57(IntPtr fieldId);

  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);

  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_59(IntPtr pClass);

  /// <summary>
  /// A raw pointer with no wrapping, matching the subGetClassID callback.
  /// </summary>
  public delegate int SwigDelegateOdDbAbstractViewTable_60(IntPtr pClsid);

  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_61([MarshalAs(UnmanagedType.LPWStr)] string sName, int openMode, bool getErasedRecord);

  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_62([MarshalAs(UnmanagedType.LPWStr)] string sName, int openMode);

  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_63([MarshalAs(UnmanagedType.LPWStr)] string sName, bool getErasedRecord);

  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_64([MarshalAs(UnmanagedType.LPWStr)] string sName);

  public delegate bool SwigDelegateOdDbAbstractViewTable_65([MarshalAs(UnmanagedType.LPWStr)] string sName);

  public delegate bool SwigDelegateOdDbAbstractViewTable_66(IntPtr objectId);

  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_67(bool atBeginning, bool skipDeleted);

  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_68(bool atBeginning);

  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_69();

  /// <summary>
  /// Final slot, for add; it takes the record pointer and returns the new id as a pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAbstractViewTable_70(IntPtr pRecord);
}
}
